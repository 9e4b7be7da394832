using UnityEngine;
using System.Collections;

//To make another function for an Array, copy the whole func and change the name and replace the the type instead of 'foreach(type item in inputArray)'.
public class DDatabaseHelperFunctionsCs : MonoBehaviour
{

    //returns an Array of GUIContent 
    public static GUIContent[] QueueToArrayOfGuicontent(System.Collections.Queue inputQueue)
    {

        // A null queue throws on Count, and an empty one yields a zero-length array. The array
        // versions below behave the same way.
        int IndexLength = inputQueue.Count;//get index size
        GUIContent[] tempArray = new GUIContent[IndexLength];//initialize temp array

        int j = 0;
        // Each queue element is cast to string here, so a queue holding any other type throws
        // InvalidCastException. Enumerating does not dequeue, so the queue keeps its contents.
        foreach (string item in inputQueue)//do for each item in Queue
        {
            tempArray[j] = new GUIContent(item);//set current value of temporary array to the current value of input array
            j++;
        }
        return tempArray;
    }

    public static GUIContent[] arrayOfIntToArrayGuicontent(int[] arrayOfInt)
    {

        int IndexLength = arrayOfInt.Length;//get index size
        GUIContent[] tempArray = new GUIContent[IndexLength];//initialize temp array

        int j = 0;
        foreach (int item in arrayOfInt)//do for each item in array
        {
            tempArray[j] = new GUIContent(item.ToString());//Array values to the GUIContent
            j++;
        }
        return tempArray;
    }

    public static GUIContent[] arrayOfFloatToArrayGuicontent(float[] arrayOfFloat)
    {

        int IndexLength = arrayOfFloat.Length;//get index size
        GUIContent[] tempArray = new GUIContent[IndexLength];//initialize temp array

        int j = 0;
        foreach (float item in arrayOfFloat)//do for each item in array
        {
            // ToString follows the current culture, so 1.5 can display as "1,5".
            tempArray[j] = new GUIContent(item.ToString());//Array values to the GUIContent
            j++;
        }
        return tempArray;
    }

    public static GUIContent[] arrayOfTextureToArrayGuicontent(Texture2D[] arrayOfTexture)
    {

        int IndexLength = arrayOfTexture.Length;//get index size
        GUIContent[] tempArray = new GUIContent[IndexLength];//initialize temp array

        int j = 0;
        foreach (Texture2D item in arrayOfTexture)//do for each item in array
        {
            // Builds image-only content with no text.
            tempArray[j] = new GUIContent(item);//Array values to the GUIContent
            j++;
        }
        return tempArray;
    }

    public static GUIContent[] arrayOfBoolToArrayGuicontent(bool[] arrayOfBool)
    {

        int IndexLength = arrayOfBool.Length;//get index size
        GUIContent[] tempArray = new GUIContent[IndexLength];//initialize temp array

        int j = 0;
        foreach (bool item in arrayOfBool)//do for each item in array
        {
            // Gives the text "True" or "False".
            tempArray[j] = new GUIContent(item.ToString());//Array values to the GUIContent
            j++;
        }
        return tempArray;
    }

}
