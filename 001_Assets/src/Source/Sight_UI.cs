/*
 * Switches a rifle between a normal view and a zoomed sight view in response to UI events, and
 * shows a short reload message when the sight is used while firing. Start gathers scene objects,
 * hides both sight overlays and reads the language setting. After one frame it caches the rifle's
 * transforms, its three attachment groups, the camera's field of view and the look speed. Action
 * must run only after that, since it reads those caches. It picks one of four branches from
 * sight_Switch and the fire component's fire_T, and exchanges bipod_G_T with the Hold_UI component
 * on the hold button.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Sight_UI : MonoBehaviour
{
    /// <summary>
    /// Chooses which input event (click, hover in or out, press or release) starts Action.
    /// </summary>
    public Trigger trigger = Trigger.OnClick;
    public GameObject gameManager;
    public TextAsset data_Ddatabase;
    public Transform sight01;
    public Transform sight02;
    public UIFont cn_Font;
    /// <summary>
    /// Read from the data table in Start: 1 selects the English messages, and any other value
    /// selects the other text and cn_Font.
    /// </summary>
    public int language_T = 1;
    /// <summary>
    /// Field of view applied while sighting; cam_AOV keeps the camera's starting value so leaving
    /// the sight can restore it.
    /// </summary>
    public float fieldOfView = 5.34f;
    public Camera cam;
    public float cam_AOV;
    public Transform camCL;
    /// <summary>
    /// True while the sight view is active; Action reads it to choose its branch.
    /// </summary>
    public bool sight_Switch;
    public bool reloadTextUI_T;
    public Vector3 click_point_01;
    public Vector3 click_point_02;
    public GameObject hold_UI;
    /// <summary>
    /// Copied to Hold_UI on entering the sight unless it is 1, and reset to 0 by ArrowBackOn.
    /// </summary>
    public int bipod_G_T;
    /// <summary>
    /// Look speed cached in Start, so the 0.1 reduction made on entering the sight can be undone
    /// exactly instead of compounding.
    /// </summary>
    public float movespeed_D;
    public GameObject textUI_Reload_Prefab;
    public GameObject textUI_Reload;
    public GameObject rifle;
    /// <summary>
    /// Each array comes from GetComponentsInChildren, so it also holds the root transform of its
    /// object.
    /// </summary>
    public Component[] rifle_meshs;
    public GameObject laser_Sight;
    public Component[] laser_meshs;
    public GameObject sd;
    public Component[] sd_meshs;
    public GameObject bipod;
    public Component[] bipod_meshs;
    public string UIText;

    public virtual IEnumerator Start()
    {
        gameManager = GameObject.Find("GameManager");
        // The Cam object is found by name here, so a scene without it fails at this line.
        cam = GameObject.Find("Cam").camera;
        camCL = GameObject.Find("Cam_CL").transform;
        hold_UI = GameObject.Find("Hold_Button");
        SetAlpha(sight01, 0);
        SetAlpha(sight02, 0);
        data_Ddatabase = (TextAsset) Resources.Load("Data/DATA_Data");
        language_T = (int) UniDDatabaseCs.GetFloatWhereColumnRowEquals(data_Ddatabase, 2, 16);
        // Waits one frame before reading GameManage.main_Rifle; the rifle lookups below depend on
        // it.
        yield return null;
        rifle = ((GameManage) gameManager.GetComponent(typeof(GameManage))).main_Rifle;
        rifle_meshs = rifle.GetComponentsInChildren(typeof(Transform));
        laser_Sight = rifle.transform.Find("All_Rig/Rifle_Rig/Rig_root/Laser_P/Laser").gameObject;
        laser_meshs = laser_Sight.GetComponentsInChildren(typeof(Transform));
        sd = rifle.transform.Find("All_Rig/Rifle_Rig/Rig_root/SD_P/SD").gameObject;
        sd_meshs = sd.GetComponentsInChildren(typeof(Transform));
        bipod = rifle.transform.Find("All_Rig/Rifle_Rig/Rig_root/Bipod_P").gameObject;
        bipod_meshs = bipod.GetComponentsInChildren(typeof(Transform));
        cam_AOV = cam.camera.fieldOfView;
        movespeed_D = ((AccelerationLook) camCL.GetComponent(typeof(AccelerationLook))).movespeed;
    }

    public virtual void Update()
    {
    }

    public virtual void OnClick()
    {
        if (trigger == Trigger.OnClick)
            StartCoroutine(Action());
    }

    public virtual void OnHover(bool isOver)
    {
        if (enabled)
            if (isOver && trigger == Trigger.OnMouseOver || !isOver && trigger == Trigger.OnMouseOut)
                StartCoroutine(Action());
    }

    public virtual void OnPress(bool isPressed)
    {
        if (enabled)
            if (isPressed && trigger == Trigger.OnPress || !isPressed && trigger == Trigger.OnRelease)
                StartCoroutine(Action());
    }

    public virtual IEnumerator Action()
    {
        // Stores the mouse position on left-button release in HitLook before any branch runs.
        if (Input.GetMouseButtonUp(0))
            ((HitLook) camCL.GetComponent(typeof(HitLook))).inputPos = Input.mousePosition;
        if (!sight_Switch && !((fire) cam.GetComponent(typeof(fire))).fire_T)
        {
            // Hands the current bipod_G_T to Hold_UI unless it is already 1.
            if (bipod_G_T != 1)
                Backbipod_G_T();
            // Set before the animation wait, so a second Action during the wait takes the exit
            // branch.
            sight_Switch = true;
            ((AccelerationLook) camCL.GetComponent(typeof(AccelerationLook))).movespeed = ((AccelerationLook) camCL.GetComponent(typeof(AccelerationLook))).movespeed * 0.1f;
            ((HitLook) camCL.GetComponent(typeof(HitLook))).HitLookRay();
            // PlayNow starts the Sight clip at once, and the wait below lasts exactly one clip
            // length.
            rifle.transform.root.animation.CrossFadeQueued("Sight", 0.1f, QueueMode.PlayNow);
            yield return new WaitForSeconds(rifle.transform.root.animation["Sight"].clip.length);
            // Checked again after the wait, so an exit that happened during the animation is not
            // overwritten by the zoom settings.
            if (sight_Switch)
            {
                // Deactivating every cached transform hides the whole rifle model while the
                // overlay shows.
                for (int index = 0, loopLength = rifle_meshs.Length; index < loopLength; index++)
                {
                    var mesh = (Transform) rifle_meshs[index];
                    mesh.active = false;
                }
                // Main sight overlay fully opaque; the second one at 0.75 alpha.
                SetAlpha(sight01, 1);
                SetAlpha(sight02, 0.75f);
                // Example: a camera starting at 60 drops to 5.34 here, and cam_AOV brings it back
                // to 60 on exit.
                cam.fieldOfView = fieldOfView;
                ((MouseLook) camCL.GetComponent(typeof(MouseLook))).sensitivityX = 0.01f;
                ((MouseLook) camCL.GetComponent(typeof(MouseLook))).sensitivityY = 0.01f;
            }
        }
        else if (sight_Switch && !((fire) cam.GetComponent(typeof(fire))).fire_T)
        {
            sight_Switch = false;
            Hold_False();
            ((HitLook) camCL.GetComponent(typeof(HitLook))).fireIn_T = false;
            // Entering this branch sets sight_Switch to false just above, so this block runs each
            // time.
            if (!sight_Switch)
            {
                // Reactivates all parts, attachments included, before the next checks hide the
                // ones not chosen.
                for (int index = 0, loopLength = rifle_meshs.Length; index < loopLength; index++)
                {
                    var mesh = (Transform) rifle_meshs[index];
                    mesh.active = true;
                }
                // pendant_2_Num selects the attachment left visible: 1 bipod, 3 laser, 4 SD. With
                // 3, the bipod and SD are hidden and the laser stays.
                if (((GameManage) gameManager.GetComponent(typeof(GameManage))).pendant_2_Num != 1)
                {
                    for (int index = 0, loopLength = bipod_meshs.Length; index < loopLength; index++)
                    {
                        var mesh = (Transform) bipod_meshs[index];
                        mesh.active = false;
                    }
                }
                if (((GameManage) gameManager.GetComponent(typeof(GameManage))).pendant_2_Num != 3)
                {
                    for (int index = 0, loopLength = laser_meshs.Length; index < loopLength; index++)
                    {
                        var mesh = (Transform) laser_meshs[index];
                        mesh.active = false;
                    }
                }
                if (((GameManage) gameManager.GetComponent(typeof(GameManage))).pendant_2_Num != 4)
                {
                    for (int index = 0, loopLength = sd_meshs.Length; index < loopLength; index++)
                    {
                        var mesh = (Transform) sd_meshs[index];
                        mesh.active = false;
                    }
                }
                SetAlpha(sight01, 0);
                SetAlpha(sight02, 0);
                cam.fieldOfView = cam_AOV;
                ((MouseLook) camCL.GetComponent(typeof(MouseLook))).sensitivityX = 0.2f;
                ((MouseLook) camCL.GetComponent(typeof(MouseLook))).sensitivityY = 0.2f;
                ((AccelerationLook) camCL.GetComponent(typeof(AccelerationLook))).movespeed = movespeed_D;
                // Speed -1 with time set to the clip length plays Sight backwards from its end,
                // lowering the rifle. CompleteOthers then queues StandIdle after it finishes.
                rifle.transform.root.animation.Play("Sight");
                rifle.transform.root.animation["Sight"].speed = -1;
                rifle.transform.root.animation["Sight"].time = rifle.transform.root.animation["Sight"].length;
                rifle.transform.root.animation.CrossFadeQueued("StandIdle", 0.1f, QueueMode.CompleteOthers);
                // Returns the hold UI to state 2 and clears the local bipod state.
                ArrowBackOn();
            }
        }
        else if (sight_Switch && ((fire) cam.GetComponent(typeof(fire))).fire_T)
        {
            // Same teardown as the exit branch, used when the sight is open while fire_T is set.
            sight_Switch = false;
            Hold_False();
            ((HitLook) camCL.GetComponent(typeof(HitLook))).fireIn_T = false;
            for (int index = 0, loopLength = rifle_meshs.Length; index < loopLength; index++)
            {
                var mesh = (Transform) rifle_meshs[index];
                mesh.active = true;
            }
            if (((GameManage) gameManager.GetComponent(typeof(GameManage))).pendant_2_Num != 1)
            {
                for (int index = 0, loopLength = bipod_meshs.Length; index < loopLength; index++)
                {
                    var mesh = (Transform) bipod_meshs[index];
                    mesh.active = false;
                }
            }
            if (((GameManage) gameManager.GetComponent(typeof(GameManage))).pendant_2_Num != 3)
            {
                for (int index = 0, loopLength = laser_meshs.Length; index < loopLength; index++)
                {
                    var mesh = (Transform) laser_meshs[index];
                    mesh.active = false;
                }
            }
            if (((GameManage) gameManager.GetComponent(typeof(GameManage))).pendant_2_Num != 4)
            {
                for (int index = 0, loopLength = sd_meshs.Length; index < loopLength; index++)
                {
                    var mesh = (Transform) sd_meshs[index];
                    mesh.active = false;
                }
            }
            SetAlpha(sight01, 0);
            SetAlpha(sight02, 0);
            cam.fieldOfView = cam_AOV;
            ((MouseLook) camCL.GetComponent(typeof(MouseLook))).sensitivityX = 0.2f;
            ((MouseLook) camCL.GetComponent(typeof(MouseLook))).sensitivityY = 0.2f;
            ((AccelerationLook) camCL.GetComponent(typeof(AccelerationLook))).movespeed = movespeed_D;
            rifle.transform.root.animation.Play("Sight");
            rifle.transform.root.animation["Sight"].speed = -1;
            rifle.transform.root.animation["Sight"].time = rifle.transform.root.animation["Sight"].length;
            rifle.transform.root.animation.CrossFadeQueued("StandIdle", 0.1f, QueueMode.CompleteOthers);
            ArrowBackOn();
        }
        else if (!sight_Switch && ((fire) cam.GetComponent(typeof(fire))).fire_T)
        {
            // A bullet count of 0 asks for a magazine change; any other count asks for a bullet
            // reload.
            if (((fire) cam.GetComponent(typeof(fire))).bullet_N == 0)
                if (language_T == 1)
                    UIText = "RELOAD Magazine";
                else
                    UIText = "更换弹匣";
            else if (language_T == 1) UIText = "RELOAD Bullet";
            else UIText = "装填子弹";
            // Waits one frame before showing the message, so reloadTextUI_T is read a frame later.
            yield return null;
            if (reloadTextUI_T)
                TextUI_Reload();
        }
    }

    public virtual void TextUI_Reload()
    {
        // Removes any earlier message before making a new one, so only the newest stays on screen.
        Destroy(textUI_Reload);
        textUI_Reload = (GameObject) Instantiate(textUI_Reload_Prefab, transform.position, transform.rotation);
        // Parents the message to the ScoresUI-tagged object and centres it at local origin with
        // scale 2.
        textUI_Reload.transform.parent = GameObject.FindWithTag("ScoresUI").transform;
        textUI_Reload.transform.localPosition = new Vector3(0, 0, 0);
        textUI_Reload.transform.localScale = new Vector3(2, 2, 2);
        if (language_T != 1)
            ((UILabel) textUI_Reload.GetComponent(typeof(UILabel))).font = cn_Font;
        ((UILabel) textUI_Reload.GetComponent(typeof(UILabel))).text = UIText;
        // Color is a struct, so it is copied, its alpha set to 1, and the whole value written
        // back.
        Color labelColor = ((UILabel) textUI_Reload.GetComponent(typeof(UILabel))).color;
        labelColor.a = 1;
        ((UILabel) textUI_Reload.GetComponent(typeof(UILabel))).color = labelColor;
        // The message removes itself after half a second.
        Destroy(textUI_Reload, 0.5f);
    }

    public virtual void ArrowBackOn()
    {
        ((Hold_UI) hold_UI.GetComponent(typeof(Hold_UI))).bipod_G_T = 2;
        bipod_G_T = 0;
    }

    public virtual void Backbipod_G_T()
    {
        ((Hold_UI) hold_UI.GetComponent(typeof(Hold_UI))).bipod_G_T = bipod_G_T;
    }

    public virtual void Hold_False()
    {
        // Clears holdTime only when Hold_UI reports holding_T.
        if (((Hold_UI) hold_UI.GetComponent(typeof(Hold_UI))).holding_T)
            ((Hold_UI) hold_UI.GetComponent(typeof(Hold_UI))).holdTime = 0;
    }

    public virtual void Main()
    {
    }

    private static void SetAlpha(Transform target, float alpha)
    {
        // Reads the material colour, changes only alpha and writes it back, because Color is a
        // value type.
        Color color = target.renderer.material.color;
        color.a = alpha;
        target.renderer.material.color = color;
    }
}
