using System;
using System.Collections;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The DDatabase plug-in's jobs (shared/JOBS.md D1-D19) through its public calls, on the editor's file branch and on
// the device's PlayerPrefs branch where the code has both. Units (13 typed fields, 3 records, key field 0) and its
// blank assets are copied from Data/DDatabase into a temp Assets/Resources first, so nothing shipped is rewritten.
public class DDatabase_Tests
{
	static readonly RuntimePlatform[] Both = { RuntimePlatform.OSXEditor, RuntimePlatform.Android };
	static string resources;
	static string Table { get { return Path.Combine(resources, "Units.txt"); } }

	// A fresh world on that platform with a fresh copy of Units (changed by edit first, when given).
	static TextAsset Units (RuntimePlatform platform, Func<string, string> edit = null) {
		resources = Path.Combine(Path.GetTempPath(), "ddatabase_" + Guid.NewGuid().ToString("N"), "Assets", "Resources");
		Directory.CreateDirectory(resources);
		foreach (string f in Directory.GetFiles(Path.Combine(Stage.Repo, "tests", "Game.Tests", "Data", "DDatabase")))
			File.Copy(f, Path.Combine(resources, Path.GetFileName(f)));
		if (edit != null) File.WriteAllText(Table, edit(File.ReadAllText(Table)));
		Host.Reset(platform, Path.GetDirectoryName(resources));
		return Resources.Load("Units") as TextAsset;
	}

	// The key of a cell of Units as the open table names it (the device's copy is Units.uddbf).
	static string Key (int column, int row) {
		string name = DDatabaseWrapperCs.IsMacOrWindowsEditor() ? "Units.txt" : "Units.uddbf";
		return DDatabaseCs.GetCellDataKeyStatic(name, "Units", column, row);
	}

	[Fact]
	public void D1_OpenDDatabase_opens_the_fileGps_file_in_the_editor_and_PlayerPrefs_on_the_device () {
		// Its <fileGps> is C:/Game/001_Assets/Assets/Resources/Units.txt: the part after the last "Assets" counts.
		TextAsset units = Units(RuntimePlatform.OSXEditor);
		File.WriteAllText(Table, File.ReadAllText(Table).Replace("Alpha", "Zulu"));
		Assert.True(UniDDatabaseCs.OpenDDatabase(units));
		Assert.Equal("Zulu", units.GetStringWhereColumnRowEquals(1, 0));
		Assert.Equal(Application.dataPath + @"\\Resources\Units.txt", UniDDatabaseCs.GetPathRelativeToAssetsFolderPc(units.text, units));
		Assert.False(UniDDatabaseCs.OpenDDatabase(null));
		File.WriteAllText(Table, "not a ddatabase");
		Assert.False(UniDDatabaseCs.OpenDDatabase(units));

		units = Units(RuntimePlatform.Android);
		Assert.True(UniDDatabaseCs.OpenDDatabase(units));
		Assert.Equal("Alpha", PlayerPrefs.GetString(DDatabaseWrapperCs.ConvertUniDDatabaseKeyToPlayerPrefKey(Key(1, 0))));
	}

	[Fact]
	public void D2_typed_getters_read_one_cell_and_a_wrong_type_logs_and_gives_the_default () {
		foreach (RuntimePlatform platform in Both) {
			TextAsset units = Units(platform);
			Assert.Equal("Bravo", units.GetStringWhereColumnRowEquals(1, 1));
			Assert.Equal(20, units.GetIntWhereColumnRowEquals(2, 1));
			Assert.Equal(2.5f, units.GetFloatWhereColumnRowEquals(3, 1));
			Assert.True(units.GetBoolWhereColumnRowEquals(4, 2));
			Assert.Equal("03|04|2021 AD", units.GetDateWhereColumnRowEquals(5, 1));
			Assert.Equal("11:00:00 PM", units.GetTimeWhereColumnRowEquals(6, 1));
			Assert.Equal(new Vector3(4, 5, 6), units.GetPositionWhereColumnRowEquals(7, 1));
			Assert.Equal(90f, units.GetRotationWhereColumnRowEquals(8, 0).eulerAngles.y, 3);
			Assert.Equal("i2", units.GetTexture2DWhereColumnRowEquals(9, 1).name);
			Assert.Equal("s2", units.GetAudioClipWhereColumnRowEquals(10, 1).name);
			Assert.Equal("p2", units.GetPrefabWhereColumnRowEquals(11, 1).name);
			Assert.Equal("http://example.com/b2", units.GetWWWAddressWhereColumnRowEquals(12, 1));
			Assert.Equal("@_Texture2D_Uni_@Assets/Resources/i2.png", UniDDatabaseCs.GetTexture2DFileStringPath(units, 9, 1));
			Assert.Equal("@_Audio_Uni_@Assets/Resources/s2.wav", UniDDatabaseCs.GetAudioClipStringPath(units, 10, 1));
			Assert.Equal("@_Prefab_uni_@Assets/Resources/p2.prefab", UniDDatabaseCs.GetPrefabFileStringPath(units, 11, 1));
			Assert.Equal(0, units.GetIntWhereColumnRowEquals(1, 1));
			Assert.Contains("ColumnNumber=1, rowNumber=1 does not support 'INT' values", Host.Log);
			Assert.Null(units.GetStringWhereColumnRowEquals(1, 3));
			Assert.Contains(" rowNumber=3 Does not exist in the DDatabase", Host.Log);
		}
	}

	[Fact]
	public void D3_setters_and_UpdateCell_change_one_cell_and_keep_it () {
		foreach (RuntimePlatform platform in Both) {
			TextAsset units = Units(platform);
			Assert.True(units.SetStringWhereColumnRowEquals(1, 0, "Zed"));
			Assert.True(units.SetIntWhereColumnRowEquals(2, 0, 11));
			Assert.True(units.SetFloatWhereColumnRowEquals(3, 0, 0.25f));
			Assert.True(units.SetBoolWhereColumnRowEquals(4, 1, true));
			Assert.True(units.SetDateWhereColumnRowEquals(5, 0, "12/31/1999 AD"));
			Assert.True(units.SetTimeWhereColumnRowEquals(6, 0, "09:15:00 PM"));
			Assert.True(units.SetPositionWhereColumnRowEquals(7, 0, new Vector3(1.5f, 0, -2)));
			Assert.True(units.SetRotationWhereColumnRowEquals(8, 0, "(0,45,0)"));
			Assert.True(units.SetTexture2DPathWhereColumnRowEquals(9, 0, "Assets/Resources/i3.png"));
			Assert.True(units.SetAudioClipPathWhereColumnRowEquals(10, 0, "Assets/Resources/s3.wav"));
			Assert.True(units.SetPrefabStringPathWhereColumnRowEquals(11, 0, "Assets/Resources/p3.prefab"));
			Assert.False(units.SetTexture2DPathWhereColumnRowEquals(9, 0, "Assets/Resources/none.png"));
			Assert.False(units.SetDateWhereColumnRowEquals(5, 0, "not a date"));
			Assert.False(units.SetIntWhereColumnRowEquals(1, 0, 5));
			Assert.True(UniDDatabaseCs.UpdateCell(units, Key(9, 1), Resources.Load("i1") as Texture2D));
			Assert.True(UniDDatabaseCs.UpdateCell(units, Key(10, 1), Resources.Load("s1") as AudioClip));
			Assert.True(UniDDatabaseCs.UpdateCell(units, Key(11, 1), Resources.Load("p1") as GameObject));
			Assert.True(UniDDatabaseCs.UpdateCellTexture(units, Key(9, 2), units, Key(9, 1)));
			Assert.True(UniDDatabaseCs.UpdateCellAudioClip(units, Key(10, 2), units, Key(10, 1)));
			Assert.True(UniDDatabaseCs.UpdateCellPrefab(units, Key(11, 2), units, Key(11, 1)));
			Assert.True(UniDDatabaseCs.UpdateRotationCell(units, Key(8, 2), "(0,0,30)"));
			Assert.True(UniDDatabaseCs.GenericUpdateCell(units, Key(12, 2), "file:///x"));

			Assert.Equal(new[] { "Zed", "Bravo", "Charlie" }, UniDDatabaseCs.GetArrayOfTextInColumn(units, "name"));
			Assert.Equal(11, units.GetIntWhereColumnRowEquals(2, 0));
			Assert.Equal(0.25f, units.GetFloatWhereColumnRowEquals(3, 0));
			Assert.True(units.GetBoolWhereColumnRowEquals(4, 1));
			Assert.Equal("12|31|1999 AD", units.GetDateWhereColumnRowEquals(5, 0));
			Assert.Equal("09:15:00 PM", units.GetTimeWhereColumnRowEquals(6, 0));
			Assert.Equal(new Vector3(1.5f, 0, -2), units.GetPositionWhereColumnRowEquals(7, 0));
			Assert.Equal(45f, units.GetRotationWhereColumnRowEquals(8, 0).eulerAngles.y, 3);
			Assert.Equal(30f, units.GetRotationWhereColumnRowEquals(8, 2).eulerAngles.z, 3);
			Assert.Equal(new[] { "i3", "i1", "i1" }, UniDDatabaseCs.GetArrayOfTextureInColumn(units, "icon").Select(t => t.name));
			Assert.Equal(new[] { "s3", "s1", "s1" }, UniDDatabaseCs.GetArrayOfAudioInColumn(units, "sound").Select(a => a.name));
			Assert.Equal(new[] { "p3", "p1", "p1" }, UniDDatabaseCs.GetArrayOfPrefabInColumn(units, "model").Select(p => p.name));
			Assert.Equal("file:///x", units.GetWWWAddressWhereColumnRowEquals(12, 2));
		}
		// Every change sorts the table by its key: with the key in field 0 and out of order, that ends in key order.
		TextAsset unsorted = Units(RuntimePlatform.OSXEditor, t => t.Replace("RowNumber=0[@_@]1[@_IPK_@]", "RowNumber=0[@_@]9[@_IPK_@]"));
		Assert.True(unsorted.SetIntWhereColumnRowEquals(2, 0, 99));
		Assert.Equal(new[] { 20, 30, 99 }, UniDDatabaseCs.GetArrayOfIntInColumn(unsorted, "score"));
		Assert.Equal(new[] { "Bravo", "Charlie", "Alpha" }, UniDDatabaseCs.GetArrayOfTextInColumn(unsorted, "name"));
	}

	[Fact]
	public void D4_GetArrayOf_reads_a_whole_column_of_its_type () {
		TextAsset units = Units(RuntimePlatform.OSXEditor);
		Assert.Equal(new[] { "Alpha", "Bravo", "Charlie" }, UniDDatabaseCs.GetArrayOfTextInColumn(units, "name"));
		Assert.Equal(new[] { 10, 20, 30 }, UniDDatabaseCs.GetArrayOfIntInColumn(units, "score"));
		Assert.Equal(new[] { 1.5f, 2.5f, 3.5f }, UniDDatabaseCs.GetArrayOfFloatInColumn(units, "speed"));
		Assert.Equal(new[] { true, false, true }, UniDDatabaseCs.GetArrayOfBoolInColumn(units, "alive"));
		Assert.Equal("05|06|2022 AD", UniDDatabaseCs.GetArrayOfDateInColumn(units, "born")[2]);
		Assert.Equal("01:15:00 AM", UniDDatabaseCs.GetArrayOfTimeInColumn(units, "at")[2]);
		Assert.Equal(new[] { "i1", "i2", "i3" }, UniDDatabaseCs.GetArrayOfTextureInColumn(units, "icon").Select(t => t.name));
		Assert.Equal(new[] { "s1", "s2", "s3" }, UniDDatabaseCs.GetArrayOfAudioInColumn(units, "sound").Select(a => a.name));
		Assert.Equal(new[] { "p1", "p2", "p3" }, UniDDatabaseCs.GetArrayOfPrefabInColumn(units, "model").Select(p => p.name));
		Assert.Equal(new Vector3(7, 8, 9), UniDDatabaseCs.GetArrayOfPositionInColumn(units, "pos")[2]);
		Assert.Equal(90f, UniDDatabaseCs.GetArrayOfRotationInColumn(units, "rot")[2].eulerAngles.x, 1);
		Assert.Equal("http://example.com/c3", UniDDatabaseCs.GetArrayOfWwwAddressInColumn(units, "url")[2]);
		Assert.Equal(Key(2, 1), UniDDatabaseCs.GetArrayOfDdKeyInColumn(units, "score")[1]);
		Assert.Empty(UniDDatabaseCs.GetArrayOfIntInColumn(units, "name"));
	}

	// The README's example.
	[Fact]
	public void D5_filters_read_the_records_whose_cell_or_key_matches () {
		Units(RuntimePlatform.OSXEditor);                          // the test's stage: Assets/Resources/Units.txt
		TextAsset units = Resources.Load("Units") as TextAsset;    // or a TextAsset field set in the inspector
		Assert.True(UniDDatabaseCs.OpenDDatabase(units));
		string name = units.GetStringWhereColumnRowEquals(1, 1);   // field 1 (name) of record 1
		Assert.Equal("Bravo", name);
		Assert.True(units.SetIntWhereColumnRowEquals(2, 1, 25));   // field 2 (score) of record 1, written to the file
		int[] scores = UniDDatabaseCs.GetArrayOfIntInColumnByKey(units, "score", TypeOfOperation.GreaterThanOrEqual, 2);
		Assert.Equal(new[] { 25, 30 }, scores);                    // the scores of the records whose key (id) >= 2
		Assert.Equal(new[] { 25 }, UniDDatabaseCs.GetArrayOfIntInColumnBetweenKey(units, "score", TypeOfOperation.Between, 1, 3));
		Assert.Equal(new[] { "Charlie" }, UniDDatabaseCs.GetArrayOfTextInColumnByPattern(units, "name", TypeOfOperation.Contains, "ar"));
	}

	// Each filter reads the table it opens, here the device's copy right after the editor's file was open.
	[Fact]
	public void Filters_of_every_type_on_the_device_read_the_table_they_open () {
		Assert.True(UniDDatabaseCs.OpenDDatabase(Units(RuntimePlatform.OSXEditor)));
		TextAsset units = Units(RuntimePlatform.Android);
		Assert.Equal("s2", UniDDatabaseCs.GetArrayOfAudioInColumnByKey(units, "sound", TypeOfOperation.Between, 1, 3).Single().name);
		Assert.Equal(new[] { 1.5f }, UniDDatabaseCs.GetArrayOfFloatInColumnByKey(units, "speed", TypeOfOperation.LessThan, 2));
		Assert.Equal(new[] { 2.5f }, UniDDatabaseCs.GetArrayOfFloatInColumnByPattern(units, "speed", TypeOfOperation.Contains, 2.5f));
		Assert.Equal(new[] { "03|04|2021 AD" }, UniDDatabaseCs.GetArrayOfDateInColumnByKey(units, "born", TypeOfOperation.Equals, 2));
		Assert.Equal(new[] { "11:00:00 PM" }, UniDDatabaseCs.GetArrayOfTimeInColumnByPattern(units, "at", TypeOfOperation.Contains, "PM"));
		Assert.Equal(new[] { "i3" }, UniDDatabaseCs.GetArrayOfTextureInColumnByPattern(units, "icon", TypeOfOperation.Contains, "3").Select(t => t.name));
		Assert.Equal(new[] { "p2", "p3" }, UniDDatabaseCs.GetArrayOfPrefabColumnByKey(units, "model", TypeOfOperation.Greater, 1).Select(p => p.name));
		Assert.Equal(new Vector3(4, 5, 6), UniDDatabaseCs.GetArrayOfPositionColumnBetweenKey(units, "pos", TypeOfOperation.Between, 1, 3).Single());
		Assert.Equal(2, UniDDatabaseCs.GetArrayOfRotationColumnByKey(units, "rot", TypeOfOperation.LessThanOrEqual, 2).Length);
		Assert.Equal(new[] { false }, UniDDatabaseCs.GetArrayOfBoolInColumnByPattern(units, "alive", TypeOfOperation.Contains, "F"));
		Assert.Equal(new[] { Key(1, 2) }, UniDDatabaseCs.GetArrayOfDdKeyInColumnByPattern(units, "name", TypeOfOperation.Contains, "lie"));
		Assert.Equal(new[] { "http://example.com/a1" }, UniDDatabaseCs.GetArrayOfWwwAddressInColumnByKey(units, "url", TypeOfOperation.Equals, 1));
		Assert.Null(UniDDatabaseCs.GetArrayOfTextInColumnByPattern(units, "name", TypeOfOperation.Contains, "xyz"));
	}

	[Fact]
	public void D6_table_facts_name_count_and_path () {
		foreach (RuntimePlatform platform in Both) {
			TextAsset units = Units(platform);
			Assert.Equal("url", UniDDatabaseCs.GetColumnName(units, 12));
			Assert.Equal("NULL", UniDDatabaseCs.GetColumnName(units, 13));
			Assert.Equal(13, UniDDatabaseCs.GetTotalColumns(units));
			Assert.Equal(3, UniDDatabaseCs.GetTotalRows(units));
			Assert.Equal(platform == RuntimePlatform.Android ? "AppleProductsOrAndroid" : Table, UniDDatabaseCs.GetDebugPath());
		}
	}

	[Fact]
	public void D7_AddNewRecord_appends_a_record_of_defaults_with_the_next_key () {
		foreach (RuntimePlatform platform in Both) {
			TextAsset units = Units(platform);
			UniDDatabaseCs.AddNewRecord(units);
			Assert.Equal(4, UniDDatabaseCs.GetTotalRows(units));
			Assert.Equal(new[] { "Alpha", "Bravo", "Charlie", "NULL" }, UniDDatabaseCs.GetArrayOfTextInColumn(units, "name"));
			Assert.Equal(new[] { 10, 20, 30, 0 }, UniDDatabaseCs.GetArrayOfIntInColumn(units, "score"));
			Assert.Equal(Key(0, 3), UniDDatabaseCs.GetArrayOfDdKeyInColumnByKey(units, "id", TypeOfOperation.Equals, 4).Single());
			Assert.False(units.GetBoolWhereColumnRowEquals(4, 3));
			Assert.Equal(Vector3.zero, units.GetPositionWhereColumnRowEquals(7, 3));
			Assert.True(units.SetStringWhereColumnRowEquals(1, 3, "Delta"));
			Assert.Equal("Delta", units.GetStringWhereColumnRowEquals(1, 3));
		}
	}

	[Fact]
	public void D8_DeleteRecord_removes_one_record_and_the_key_goes_on_from_the_highest_left () {
		foreach (RuntimePlatform platform in Both) {
			TextAsset units = Units(platform);
			UniDDatabaseCs.DeleteRecord(units, 2);
			UniDDatabaseCs.DeleteRecord(units, 0);
			Assert.Equal(new[] { "Bravo" }, UniDDatabaseCs.GetArrayOfTextInColumn(units, "name"));
			Assert.Equal(1, UniDDatabaseCs.GetTotalRows(units));
			UniDDatabaseCs.AddNewRecord(units);
			Assert.Equal(Key(0, 1), UniDDatabaseCs.GetArrayOfDdKeyInColumnByKey(units, "id", TypeOfOperation.Equals, 3).Single());
		}
	}

	[Fact]
	public void D9_AddNew_Column_adds_a_field_of_that_type_that_reads_its_default () {
		foreach (RuntimePlatform platform in Both) {
			TextAsset units = Units(platform);
			UniDDatabaseCs.AddNewFloatColumn(units, "f");
			UniDDatabaseCs.AddNewPostionColumn(units, "p");
			UniDDatabaseCs.AddNewRotationColumn(units, "r");
			UniDDatabaseCs.AddNewBoolColumn(units, "b");
			UniDDatabaseCs.AddNewTextColumn(units, "t");
			UniDDatabaseCs.AddNewIntColumn(units, "i");
			UniDDatabaseCs.AddNewDateColumn(units, "d");
			UniDDatabaseCs.AddNewTimeColumn(units, "h");
			UniDDatabaseCs.AddNewPrefabColumn(units, "m");
			UniDDatabaseCs.AddNewTexture2DColumn(units, "x");
			UniDDatabaseCs.AddNewAudioClipColumn(units, "a");
			UniDDatabaseCs.AddNewIntegerPrimaryKeyColumn(units, "k");
			Assert.Equal(25, UniDDatabaseCs.GetTotalColumns(units));
			Assert.Equal(3, UniDDatabaseCs.GetTotalRows(units));
			Assert.Equal(new[] { 0f, 0f, 0f }, UniDDatabaseCs.GetArrayOfFloatInColumn(units, "f"));
			Assert.Equal(Vector3.zero, units.GetPositionWhereColumnRowEquals(14, 2));
			Assert.Equal(1f, units.GetRotationWhereColumnRowEquals(15, 2).w);
			Assert.Equal(new[] { false, false, false }, UniDDatabaseCs.GetArrayOfBoolInColumn(units, "b"));
			Assert.Equal("NULL", units.GetStringWhereColumnRowEquals(17, 2));
			Assert.Equal(0, units.GetIntWhereColumnRowEquals(18, 2));
			Assert.Equal("01|01|0000 AD", units.GetDateWhereColumnRowEquals(19, 2));
			Assert.Equal("00:00:00 AM", units.GetTimeWhereColumnRowEquals(20, 2));
			Assert.Equal("@_Audio_Uni_@NULL", UniDDatabaseCs.GetAudioClipStringPath(units, 23, 2));
			Assert.Equal(Key(24, 2), UniDDatabaseCs.GetArrayOfDdKeyInColumnByKey(units, "k", TypeOfOperation.Equals, 3).Single());
			Assert.Equal("Charlie", units.GetStringWhereColumnRowEquals(1, 2));
		}
	}

	[Fact]
	public void D10_CreateNewDDatabase_makes_an_empty_table_that_opens_and_grows () {
		foreach (RuntimePlatform platform in Both) {
			TextAsset units = Units(platform);
			UniDDatabaseCs.CreateNewDDatabase(units, "Fresh", "Things");
			if (platform == RuntimePlatform.Android) File.WriteAllText(Path.Combine(resources, "Fresh.txt"), "<fileGps>Fresh</fileGps>\n@_[_@Fresh.txt @_]_@\n");
			TextAsset fresh = Resources.Load("Fresh") as TextAsset;
			Assert.True(UniDDatabaseCs.OpenDDatabase(fresh));
			Assert.Equal("Things", DDatabaseCs.GetCurrentTableName());
			Assert.Equal(0, UniDDatabaseCs.GetTotalColumns(fresh));
			UniDDatabaseCs.AddNewTextColumn(fresh, "title");
			UniDDatabaseCs.AddNewRecord(fresh);
			Assert.True(fresh.SetStringWhereColumnRowEquals(0, 0, "first"));
			Assert.Equal("first", fresh.GetStringWhereColumnRowEquals(0, 0));
			Assert.Equal("Alpha", units.GetStringWhereColumnRowEquals(1, 0));
		}
	}

	[Fact]
	public void D11_resets_drop_the_device_copies_back_to_the_shipped_table () {
		TextAsset units = Units(RuntimePlatform.Android);
		Assert.True(units.SetIntWhereColumnRowEquals(2, 0, 99));
		Assert.True(UniDDatabaseCs.ResetDdatabaseToFactoryDefault(units));
		Assert.False(PlayerPrefs.HasKey("Units.uddbf"));
		Assert.Equal(10, units.GetIntWhereColumnRowEquals(2, 0));

		foreach (RuntimePlatform platform in Both) {
			units = Units(platform);
			string copy = UniDDatabaseCs.GetPathRelativeToApplicationFolderMac(units);
			File.WriteAllText(copy, "spoilt");
			UniDDatabaseCs.ResetDdatabaseToDefault(units);
			string[] lines = File.ReadAllLines(copy);
			Assert.Equal(units.text.Split('\n')[2], platform == RuntimePlatform.Android ? new SimplerAES().Decrypt(lines[2]) : lines[2]);
		}
	}

	[Fact]
	public void D12_the_encrypted_device_copy_opens_again_and_a_plain_one_does_not () {
		TextAsset units = Units(RuntimePlatform.Android);
		string path = UniDDatabaseCs.GetPathRelativeToApplicationFolderMac(units);
		Assert.Equal(Application.dataPath + "/UniDDatabase/Units.uddb", path);
		Assert.Equal(path, UniDDatabaseCs.GetMobileApplicationPath(units));
		Assert.DoesNotContain("Alpha", File.ReadAllText(path));
		Assert.True(DDatabaseWrapperCs.OpenDDatabase(path, units));
		Assert.Equal("Alpha", DDatabaseCs.GetCellDataAssociatedWithKey(DDatabaseCs.GetCellDataKeyStatic("Units.uddb", "Units", 1, 0)));
		Assert.EndsWith(@"\UniDDatabase/Units.uddb", UniDDatabaseCs.GetPathRelativeToApplicationFolderPc(units));
		File.WriteAllText(path, units.text);
		Assert.False(DDatabaseWrapperCs.OpenDDatabase(path, units));
	}

	[Fact]
	public void D13_ExportUniDDatabaseToSql_writes_the_table_and_one_insert_per_record () {
		TextAsset units = Units(RuntimePlatform.OSXEditor);
		Assert.True(UniDDatabaseCs.OpenDDatabase(units));
		string sql = Path.Combine(resources, "Units.sql");
		DDatabaseWrapperCs.ExportUniDDatabaseToSql(sql);
		string[] lines = File.ReadAllLines(sql);
		Assert.Equal(6, lines.Length);
		Assert.Equal("BEGIN TRANSACTION;", lines[0]);
		Assert.StartsWith("CREATE TABLE Units (id INTEGER PRIMARY KEY,name TEXT,score INT,speed FLOAT,", lines[1]);
		Assert.StartsWith("INSERT INTO Units VALUES (2,'Bravo','20','2.5','False',", lines[3]);
		Assert.EndsWith(",'http://example.com/c3');", lines[4]);
		Assert.Equal("COMMIT;", lines[5]);
	}

	[Fact]
	public void D14_the_device_keeps_the_table_in_PlayerPrefs_under_converted_keys () {
		TextAsset units = Units(RuntimePlatform.Android);
		Assert.True(UniDDatabaseCs.OpenDDatabase(units));
		Assert.Equal("[AT]_tableName_[AT]Units,[AT]_totalColumns_[AT]13,[AT]_totalRows_[AT]3", PlayerPrefs.GetString("Units.uddbf"));
		string key = DDatabaseWrapperCs.ConvertUniDDatabaseKeyToPlayerPrefKey(Key(1, 0));
		Assert.Equal("Units.uddbf[[AT]+_+[AT]]Units[[AT]-_+[AT]]ColumnNumber=1[[AT]+_-[AT]]RowNumber=0[[AT]_[AT]]", key);
		Assert.Equal(Key(1, 0), DDatabaseWrapperCs.ConvertPlayerPrefKeyToUniDDatabaseKey(key));
		DDatabaseCs.UpdatePseudoCellData(Key(1, 0), "Zulu");
		DDatabaseWrapperCs.CommitTransactionToPlayerPref("@_PlayerPref_@");
		Assert.Equal("Zulu", PlayerPrefs.GetString(key));
		Assert.Equal("Zulu", units.GetStringWhereColumnRowEquals(1, 0));
		Assert.True(UniDDatabaseCs.OpenDDatabase(units));
		DDatabaseWrapperCs.DeleteDDatabaseFromPlayerPrefs();
		Assert.False(PlayerPrefs.HasKey(key));
	}

	[Fact]
	public void D15_prefabs_are_placed_tagged_and_removed_by_tag () {
		Host.Reset(RuntimePlatform.Android, Path.GetTempPath());
		GameObject crate = Host.Make_Prefab("Crate");
		UniDDatabaseCs.InstantiateOne(crate, new Vector3(1, 2, 3), "Loot");
		Assert.Equal(new Vector3(1, 2, 3), GameObject.FindWithTag("Loot").transform.position);
		UniDDatabaseCs.DestroyOne("Loot");
		Host.Frame();
		Assert.Null(GameObject.FindWithTag("Loot"));
		UniDDatabaseCs.MassInstantiation(new[] { crate, crate }, new[] { Vector3.zero, Vector3.one }, new[] { "A", "B" });
		UniDDatabaseCs.MassInstantiation(new[] { crate }, new[] { Vector3.one }, new[] { Quaternion.Euler(0, 90, 0) }, new[] { "C" });
		UniDDatabaseCs.MassInstantiation(new[] { crate }, new[] { Vector3.one });
		UniDDatabaseCs.MassInstantiation(new[] { crate }, new[] { Vector3.one }, new[] { Quaternion.Euler(0, 90, 0) });
		Assert.Equal(Vector3.one, GameObject.FindWithTag("B").transform.position);
		Assert.Equal(90f, GameObject.FindWithTag("C").transform.rotation.eulerAngles.y, 3);
		Assert.Equal(2, GameObject.FindGameObjectsWithTag("Untagged").Length);
		Assert.Equal("Untagged", crate.tag);
	}

	[Fact]
	public void D16_url_columns_load_as_assets_and_IsAnyNull_tells_a_missing_one () {
		TextAsset units = Units(RuntimePlatform.Android);
		GameObject host = Host.Make("Loader", null);
		string file = "file://" + resources + "/";
		Texture[] textures = UniDDatabaseCs.GetArrayOfWwwTextures(host, new[] { file + "i1.png", resources + "/i2.png" });
		AudioClip[] clips = UniDDatabaseCs.GetArrayOfWwwAudioClips(host, new[] { file + "s1.wav", file + "none.wav" });
		AssetBundle[] bundles = UniDDatabaseCs.GetArrayOfWwwAssetbundle(host, new[] { file + "p1.prefab" });
		Texture[] remote = UniDDatabaseCs.GetArrayOfWwwTextures(host, UniDDatabaseCs.GetArrayOfWwwAddressInColumn(units, "url"));
		Assert.Null(textures[0]);
		Host.Frame();
		Assert.Equal(new[] { "i1", "i2" }, textures.Select(t => t.name));
		Assert.False(UniDDatabaseCs.IsAnyNullTexture(textures));
		Assert.True(UniDDatabaseCs.IsAnyNullTexture(remote));
		Assert.Equal("s1", clips[0].name);
		Assert.True(UniDDatabaseCs.IsAnyNullAudioClip(clips));
		Assert.False(UniDDatabaseCs.IsAnyNullAudioClip(new[] { clips[0] }));
		Assert.Equal("p1", bundles[0].name);
	}

	[Fact]
	public void D17_texture_buttons_answer_the_click_of_that_frame () {
		Units(RuntimePlatform.Android);
		Texture button = Resources.Load("button") as Texture;
		Assert.Equal(20f + 6 + 6, UniDDatabaseCs.GetButtonTextureWidth(button));   // a 20 x 10 PNG and the button's padding
		Assert.False(UniDDatabaseCs.IsClickedGuilayoutTexture(button));
		Host.Gui_Click(button);
		Assert.True(UniDDatabaseCs.IsClickedGuilayoutTexture(button));
		Host.Gui_Click(button);
		Assert.True(UniDDatabaseCs.IsClickedGuilayoutTexture(button, 80));
		Host.Gui_Click(button);
		Assert.True(UniDDatabaseCs.IsClickedGuilayoutTexture(button, 80, 40));
		Assert.False(UniDDatabaseCs.IsClickedGuilayoutTexture(button, 80, 40));
	}

	[Fact]
	public void D18_the_wrapper_searches_renames_inserts_and_drops_in_the_open_table () {
		TextAsset units = Units(RuntimePlatform.OSXEditor);
		Assert.True(UniDDatabaseCs.OpenDDatabase(units));
		Assert.Equal("Bravo", DDatabaseWrapperCs.SearchRowOfText("Units", 1, "rav").ToArray()[1]);
		Assert.Equal(26, DDatabaseWrapperCs.SearchRowOfNumbers("Units", 2, "15", ">").Count);
		Assert.Equal(13, DDatabaseWrapperCs.SearchRowOfNumbers("Units", 2, "20", "=").Count);
		Assert.Equal(39, DDatabaseWrapperCs.SearchRowOfNumbers("Units", 2, "30", "<=").Count);
		Assert.Equal("20", DDatabaseWrapperCs.SearchRowOfNumbersForBetweenValue("Units", 2, 15, 25, "between").ToArray()[2]);
		Assert.Equal("INT", DDatabaseWrapperCs.SearchRowTypeOfDataNumbersForBetweenValue("Units", 2, 15, 25, "between").ToArray()[2]);

		DDatabaseWrapperCs.EditRowName(1, "title", "TEXT", "Units");
		DDatabaseWrapperCs.DeleteRowFromTable(12, "Units");
		Queue record = new Queue();
		foreach (GUIContent type in DDatabaseCs.GetListOfColumnTypeOfdata()) { record.Enqueue(type.text); record.Enqueue("0"); }
		DDatabaseWrapperCs.InsertNewColumnIntoTable("Units", 0, 1, record);
		DDatabaseWrapperCs.InsertPrimaryKeyIntoTable("Units", "INTEGER_PRIMARY_KEY", 0);
		Assert.Equal("4", DDatabaseCs.GetCellDataAssociatedWithKey(Key(0, 4)));
		Assert.Equal("Alpha", DDatabaseCs.GetCellDataAssociatedWithKey(Key(1, 1)));
		Assert.Equal("title", DDatabaseCs.GetListOfColumnNames()[1].text);
		DDatabaseWrapperCs.CommitPseudoDataseTransaction(DDatabaseCs.GetCurrentDDatabasePathStatic());
		Assert.Equal(12, UniDDatabaseCs.GetTotalColumns(units));
		Assert.Equal(new[] { "0", "Alpha", "Bravo", "Charlie" }, UniDDatabaseCs.GetArrayOfTextInColumn(units, "title"));
	}

	[Fact]
	public void D19_helper_functions_turn_queues_and_arrays_into_GUIContents () {
		Assert.Equal(new[] { "a", "b" }, DDatabaseHelperFunctionsCs.QueueToArrayOfGuicontent(new Queue(new[] { "a", "b" })).Select(g => g.text));
		Assert.Equal("3", DDatabaseHelperFunctionsCs.arrayOfIntToArrayGuicontent(new[] { 3 })[0].text);
		Assert.Equal("1.5", DDatabaseHelperFunctionsCs.arrayOfFloatToArrayGuicontent(new[] { 1.5f })[0].text);
		Assert.Equal("True", DDatabaseHelperFunctionsCs.arrayOfBoolToArrayGuicontent(new[] { true })[0].text);
		Assert.Single(DDatabaseHelperFunctionsCs.arrayOfTextureToArrayGuicontent(new[] { new Texture2D() }));
	}
}
