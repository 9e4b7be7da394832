/*
 * Bridges the in-memory pseudo database reached through DDatabaseCs and its stored forms: a
 * marker-delimited text file, Unity PlayerPrefs entries and a SQL script. Loading reads a file or
 * TextAsset line by line. Each line is routed by its marker pair to a Set* helper that stores it
 * under keys built by DDatabaseCs, and the load stops with false on the first unrecognized or
 * empty entry. Editing methods rebuild the header and cell stores from flat, record-ordered
 * GUIContent arrays, placing each cell by a field index that wraps at the column count while a
 * record index advances. Saving writes header lines, then column names, column types and cells, so
 * a later load sees columns before cells.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Every member except the constructor is static, so all callers share the same flags and read the
/// same DDatabaseCs static getters.
/// </summary>
public class DDatabaseWrapperCs : MonoBehaviour {

	/// <summary>
	/// Connection flag, set through SetPseudoLinqConnection and cleared by CloseLinqPseudoDatase
	/// and by the constructor.
	/// </summary>
	public static bool pseudoLinqConnection;
	/// <summary>
	/// Pending-change flag: DeleteRowFromTable raises it when a cell is deleted, while a file
	/// commit and a fully accepted load clear it.
	/// </summary>
	public static bool startNewSqliteTransaction;
	/// <summary>
	/// Read and written only through IsOpenExistingDatabase and SetOpenExistingDatabase here; the
	/// constructor leaves it as it is.
	/// </summary>
	public static bool openExistingDatabase;
	public static string currentTableNameString;

	/// <summary>
	/// Runs whenever Unity creates the component and, since the fields are static, resets both
	/// flags for every caller at once.
	/// </summary>
	public DDatabaseWrapperCs () {
		pseudoLinqConnection = false;
		startNewSqliteTransaction = false;
	}

	public static bool IsOpenExistingDatabase () {
		return openExistingDatabase;
	}

	public static void SetOpenExistingDatabase (bool inputBool) {
		openExistingDatabase = inputBool;
	}

	public static bool GetPseudoLinqConnection () {
		return pseudoLinqConnection;
	}

	public static bool GetPseudoLinqTransactionStatus () {
		return startNewSqliteTransaction;
	}

	public static void SetPseudoLinqTransactionStatus (bool statusbool) {
		startNewSqliteTransaction = statusbool;
	}

	public static void SetPseudoLinqConnection (bool inputBool) {
		pseudoLinqConnection = inputBool;
	}
	
	/// <summary>
	/// True only in the macOS or Windows editor; everywhere else file lines are encrypted on commit
	/// and decrypted on open, so in the editor files stay plain text.
	/// </summary>
	public static bool IsMacOrWindowsEditor () {
		if (Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.WindowsEditor) {
			return true;
		}
		return false;
	}

	public static bool IsWindowsEditor () {
		if (Application.platform == RuntimePlatform.WindowsEditor) {
			return true;
		}
		return false;
	}

	public static bool IsMacEditor () {
		if (Application.platform == RuntimePlatform.OSXEditor) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Clears the connection flag before asking DDatabaseCs to close; the pending-transaction flag
	/// is left unchanged.
	/// </summary>
	public static void CloseLinqPseudoDatase () {
		SetPseudoLinqConnection (false);
		DDatabaseCs.CloseDDatabaseStatic ();
	}

	/// <summary>
	/// Mirrors the loaded table into PlayerPrefs as string entries: one header entry under the
	/// database name, two entries per column, and two per cell under that cell's own keys with @
	/// turned into [AT]. Names and counts all come from DDatabaseCs. It ends with PlayerPrefs.Save
	/// so the entries reach disk and are not only held in memory.
	/// </summary>
	public static void CommitTransactionToPlayerPref (string path) {
		//First save the current DDatabase file name so DDatabase 
		//file input can be loaded later
		string ddatabaseName = DDatabaseCs.GetDatabaseName ();
		string currentTableName = DDatabaseCs.GetCurrentTableName ();

		GUIContent[] listOfRowNames = DDatabaseCs.GetListOfColumnNames ();   		//Data values of rows, e.g.. age, name etc.
		GUIContent[] listOfRowTypeOfData = DDatabaseCs.GetListOfTypeOfdataInColumn ();  //Type of Data values, e.g. INT, TEXT, DATE_Uni, etc.
		
		int totalFields = DDatabaseCs.GetTotalFields ();  								//Total Number of columns including column headings
		int totalRecords = DDatabaseCs.GetTotalRecords ();  							//Total number of data rows excluding column headings and include one new empty row
		
		GUIContent[] rowNumbersOfTypeofDataInCell = DDatabaseCs.GetKeyForPseudoTypeofDataInCell ();
		GUIContent[] listOfCellTypeOfData = DDatabaseCs.GetCellTypeOfData ();
		GUIContent[] rowNumberOfCellData = DDatabaseCs.GetKeyForPseudoCellData ();
		GUIContent[] listOfCellData = DDatabaseCs.GetCellData ();

				
			// For table Users with 3 columns and 4 records the value is
			// [AT]_tableName_[AT]Users,[AT]_totalColumns_[AT]3,[AT]_totalRows_[AT]4.
			// LoadTableNameAndBeyondFromPlayerPref splits it on commas and reads parts 0, 1 and 2
			// in this order, so the table name must not contain a comma.
			string currentDDabaseInf = "[AT]_tableName_[AT]" + currentTableName + ",[AT]_totalColumns_[AT]" + totalFields + ",[AT]_totalRows_[AT]" + totalRecords;
			PlayerPrefs.SetString (ddatabaseName, currentDDabaseInf);
		
		// Column keys embed the database name and index, e.g.
		// [AT]_ddabaseName_[AT]Users.txt,columnNumber=0; the PlayerPrefs loader and the delete
		// method rebuild exactly these strings, so all three must change together.
		for (int i = 0; i < totalFields; i++) {
			
			string columnInfoStringName = "[AT]_ddabaseName_[AT]" + ddatabaseName + ",columnNumber=" + i;
			PlayerPrefs.SetString (columnInfoStringName, listOfRowNames [i].text );
			
			string columnTypeOfDataInfoStringName = "[AT]_ddabaseName_[AT]" + ddatabaseName + ",columnTypeOfDataNumber=" + i;
			PlayerPrefs.SetString (columnTypeOfDataInfoStringName, listOfRowTypeOfData [i].text );
			
		}

		// Walks every cell by its flat index; both key arrays are read at the same i, so they must
		// be at least as long as the cell data array.
		for (int i = 0; i < listOfCellData.Length; i++ ) {
			string typeofDataInCellKey = rowNumbersOfTypeofDataInCell [i].text;
			string cellTypeOfDataKey = ConvertUniDDatabaseKeyToPlayerPrefKey (typeofDataInCellKey);
			string cellTypeOfData = listOfCellTypeOfData[i].text;
			PlayerPrefs.SetString (cellTypeOfDataKey, cellTypeOfData);

			string dataInCellKey = rowNumberOfCellData [i].text;
			string cellDataKey = ConvertUniDDatabaseKeyToPlayerPrefKey (dataInCellKey);
			string cellData = listOfCellData [i].text;
			Debug.Log ("cellData=" + cellData);
			PlayerPrefs.SetString(cellDataKey, cellData);
		}
		
		PlayerPrefs.Save ();
	}

	//ConvertUniDDatabaseKeyToPlayerPrefKey
	//To convert the the @ symbol to [AT] for use in Unity's Player Prefs keys

	public static string ConvertUniDDatabaseKeyToPlayerPrefKey (string uddKey) {
		// Replaces every @, so a@b@c becomes a[AT]b[AT]c.
		string convertedKey = string.Empty;
		convertedKey = uddKey.Replace ("@", "[AT]");
		return convertedKey;
	}

	/// <summary>
	/// Reverses the @ to [AT] conversion; a key that already held the literal text [AT] before
	/// conversion comes back with @ there, so the round trip holds only for keys without [AT].
	/// </summary>
	public static string ConvertPlayerPrefKeyToUniDDatabaseKey (string playerPrefKey) {
		string convertedKey = string.Empty;
		convertedKey = playerPrefKey.Replace ("[AT]", "@");
		return convertedKey;
	}

	public static void CommitPseudoDataseTransaction (string path) {
		if (path == "@_PlayerPref_@") {
			CommitTransactionToPlayerPref (path);
		} else {
			
			string SqliteDatabaseName = Path.GetFileName (path);  	//Name of the UDD file e.g Users.uddb
			SimplerAES crypt = new SimplerAES ();
			string stringInput = string.Empty;

			FileInfo fileInfo = new FileInfo (path);
			StreamWriter sw = fileInfo.CreateText ();

			//First save the current DDatabase file name so DDatabase 
			//file input can be loaded later
			string currentDDatabase = DDatabaseCs.GetCurrentDDatabasePathStatic ();
			// On load this line is only checked for its markers; OpenDDatabase records the path it
			// was opened with, not this text.
			stringInput = "<fileGps>" + currentDDatabase + "</fileGps>";

			if (!IsMacOrWindowsEditor ()) {
				stringInput = crypt.Encrypt (stringInput);
			}

			sw.WriteLine (stringInput);
			// The space before the closing marker does no harm: markers are matched anywhere in a
			// line, and both loaders take the database name from the asset, not from this text.
			stringInput = "@_[_@" + SqliteDatabaseName + " @_]_@";

			if (!IsMacOrWindowsEditor ()) {
				stringInput = crypt.Encrypt (stringInput);
			}

			sw.WriteLine (stringInput);
	
			string currentTableName = DDatabaseCs.GetCurrentTableName ();
			// SetCurrentTableName strips every space on load, so a name like High Scores returns
			// as HighScores.
			stringInput = "@_{_@" + currentTableName + " @_}_@";

			if (!IsMacOrWindowsEditor ()) {
				stringInput = crypt.Encrypt (stringInput);
			}

			sw.WriteLine (stringInput);
			

			// Column lines must come before cell lines, because on load SetCellData wraps each
			// record at the count of column-name lines already read.
			GUIContent[] listOfRowNames = DDatabaseCs.GetListOfColumnNames ();   			//Data values of rows, e.g.. age, name etc.
			DDatabaseCs.CommitRowData (listOfRowNames, ref sw, ref crypt);         		//Add Data values of rows, e.g.. age, name etc.

			GUIContent[] listOfRowTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata ();  	//Type of Data values, e.g. INT, TEXT, DATE_Uni, etc.
			DDatabaseCs.CommitRowTypeOfData (listOfRowTypeOfData, ref sw, ref crypt);  	//Add Type of Data values, e.g. INT, TEXT, DATE_Uni, etc.
		
			GUIContent[] lidtOfCellData = DDatabaseCs.GetCellData ();
			GUIContent[] listOfCellTypeOfData = DDatabaseCs.GetCellTypeOfData ();
			DDatabaseCs.CommitCellDataStatic (lidtOfCellData, listOfCellTypeOfData, ref sw, ref crypt);

			sw.Close ();
			// Only this file branch clears the pending flag; the PlayerPrefs branch leaves it as
			// it was.
			SetPseudoLinqTransactionStatus (false);
		}
	}

	/// <summary>
	/// Writes a SQL script wrapped in BEGIN TRANSACTION; and COMMIT;, with table creation and row
	/// inserts produced by DDatabaseCs into the same writer; the file at path is overwritten.
	/// </summary>
	public static void ExportUniDDatabaseToSql (string path) {

		string ddatabaseName = DDatabaseCs.GetDatabaseName ();
		string tableName = DDatabaseCs.GetCurrentTableName ();
		// Removes every .txt occurrence, e.g. Users.txt becomes Users; a name ending in .uddb
		// keeps its extension.
		ddatabaseName = ddatabaseName.Replace (".txt", string.Empty);
		FileInfo fileInfo = new FileInfo (path);
		StreamWriter sw = fileInfo.CreateText ();

		string stringInput = "BEGIN TRANSACTION;";
		sw.WriteLine (stringInput);

		//Create Table
		GUIContent[] listOfRowNames = DDatabaseCs.GetListOfColumnNames ();   			//Data values of rows, e.g.. age, name etc.
		GUIContent[] listOfRowTypeOfData = DDatabaseCs.GetListOfTypeOfdataInColumn ();  //Type of Data values, e.g. INT, TEXT, DATE_Uni, etc.
		DDatabaseCs.CreateSqlTable (tableName, ref sw, listOfRowNames, listOfRowTypeOfData);

		DDatabaseCs.InsertDataIntoSqlTable (ddatabaseName, ref sw);

		stringInput = "COMMIT;";
		sw.WriteLine (stringInput);

		sw.Close ();
	}

	/// <summary>
	/// Returns the text after the last forward slash: Assets/Data/Users.uddb gives Users.uddb, a
	/// name without slashes comes back whole, and one ending in / gives an empty string.
	/// Backslashes are not treated as separators.
	/// </summary>
	public static string GetFileName (string SqliteDatabaseName) {
		string tempDatabaseName = string.Empty;
		string slash = "/";
		for (int i = 0; i < SqliteDatabaseName.Length; i++) {
			if (SqliteDatabaseName [i].ToString () == slash) {
				tempDatabaseName = string.Empty;
			} else {
				tempDatabaseName += SqliteDatabaseName [i];
			}
		}
		SqliteDatabaseName = tempDatabaseName;

		return SqliteDatabaseName;
	}


	/// <summary>
	/// Advances a cell position after each cell. rowNumber counts fields within a record and wraps
	/// at totalRow, and columnNumber counts records. With totalRow 3, starting from (0,0),
	/// successive calls yield (1,0), (2,0), then (0,1) with total reset. With totalRow 1, each call
	/// moves straight to the next record. With totalRow 0 the wrap branch never matches, because
	/// total starts at 0 and only grows, so rowNumber keeps rising.
	/// </summary>
	public static void InserCellDataRowColumnCalculation (ref int rowNumber, ref int columnNumber,  ref int total, ref int totalRow) {
		//Next Column
		if (totalRow == 1) {
			columnNumber = columnNumber + 1;
			rowNumber = 0;
		
		} else if (total == totalRow - 1) {
			//Reset Row Number, total and move to next column
			columnNumber = columnNumber + 1;
			total = 0;
			rowNumber = 0;

			// Only the wrap branch reports the new record index to DDatabaseCs; the totalRow == 1
			// branch does not.
			DDatabaseCs.SetCurrentDataColumnStatic (columnNumber);
		}
		//Next Row
		else {
			rowNumber = rowNumber + 1;
			total = total + 1;
		}
	}

	/// <summary>
	/// Bumps the stored key before writing, e.g. a stored 5 becomes 6 and 6 is written. The cell
	/// goes to field rowNumber of the record whose index equals GetTotalRecords.
	/// </summary>
	public static void InsertPrimaryKeyIntoTable (string currentTableName, string typeofDataInCell, int rowNumber) {
		int totalRowstable = DDatabaseCs.GetTotalRecords ();

		int currentIntegerPrimaryKey = DDatabaseCs.GetIntegerPrimaryKeyStatic ();
		int tempPrimaryKey = currentIntegerPrimaryKey + 1;
		DDatabaseCs.SetIntegerPrimaryKeyStatic (tempPrimaryKey);

		// If typeofDataInCell is INTEGER_PRIMARY_KEY, the high-water check in
		// InsertDataIntoEditTable compares 6 with 6 and leaves the stored key alone.
		InsertDataIntoEditTable (currentTableName, tempPrimaryKey.ToString (), typeofDataInCell, rowNumber, totalRowstable);
	}

	/// <summary>
	/// Overwrites one column's name and type under its header keys, then rebuilds the header store
	/// and the cell store from DDatabaseCs's current lists. The rebuild is needed because
	/// InsertEditTableRowTitles and InsertEditTableCellData each reset their store before writing.
	/// </summary>
	public static void EditRowName (int rowIndex, string fieldinputTextString, string currentRowTypeInputLine, string tableName) {
		string ddatabaseName = DDatabaseCs.GetDatabaseName ();
		string HeaderdataRowKey = DDatabaseCs.GetRowDataKeyStatic (ddatabaseName, tableName, rowIndex);
		string HeadertypeOfDataRowKey = DDatabaseCs.GetRowTypeOfDataKeyStatic (ddatabaseName, tableName, rowIndex);

		DDatabaseCs.UpdatePseudoRowName (HeaderdataRowKey, fieldinputTextString);
		DDatabaseCs.UpdatePseudoRowTypeOfData (HeadertypeOfDataRowKey, currentRowTypeInputLine);
		
		GUIContent[] listOfRowNames = DDatabaseCs.GetListOfColumnNames ();   					//Data values of rows, e.g.. age, name etc.
		GUIContent[] listOfRowTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata ();  			//Type of Data values, e.g. INT, TEXT, DATE_Uni, etc.
		InsertEditTableRowTitles (tableName, listOfRowNames, listOfRowTypeOfData);   			//Insert Data values, e.g.. age, name etc. into Edit Table
		
		//Save the CellData 
		GUIContent[] lidtOfCellData = DDatabaseCs.GetCellData ();
		GUIContent[] listOfCellTypeOfData = DDatabaseCs.GetCellTypeOfData ();
		InsertEditTableCellData (tableName, lidtOfCellData, listOfCellTypeOfData);
	}

	//GUIDeleteRowFromTable
	public static void DeleteRowFromTable (int rowNumberInt, string tableName) {
		string ddatabaseName = DDatabaseCs.GetDatabaseName ();
		string deleteRowData = DDatabaseCs.GetRowDataKeyStatic (ddatabaseName, tableName, rowNumberInt);
		string deleteRowTypeOfData = DDatabaseCs.GetRowTypeOfDataKeyStatic (ddatabaseName, tableName, rowNumberInt);
		int totalFields = DDatabaseCs.GetTotalFields ();
		DDatabaseCs.DeleteRowData (deleteRowData);
		DDatabaseCs.DeleteRowTypeOfData (deleteRowTypeOfData);
		
		GUIContent[] arrayOfCellKeys = DDatabaseCs.GetKeyForPseudoCellData ();
		GUIContent[] arrayOfTypeofDataInCellKeys = DDatabaseCs.GetKeyForPseudoTypeofDataInCell ();
		
		for (int i = rowNumberInt; i < arrayOfCellKeys.Length; i = i + totalFields) {
			string cellDataKey = arrayOfCellKeys [i].text;
			string cellTypeOfDataKey = arrayOfTypeofDataInCellKeys [i].text;
			// The flat index itself, as text, is handed to DeleteCell as the first key part.
			string uniDDatabaseKeySecondPart = i + string.Empty;
			
			// Any successful cell deletion marks a pending transaction.
			if (DDatabaseCs.DeleteCell (uniDDatabaseKeySecondPart, cellDataKey, cellTypeOfDataKey)) {
				SetPseudoLinqTransactionStatus (true);
			}
		}
		
		// The header and cell stores are rebuilt from the lists as they stand after the deletions.
		GUIContent[] listOfRowNames = DDatabaseCs.GetListOfColumnNames ();   				//Data values of rows, e.g.. age, name etc.
		GUIContent[] listOfRowTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata ();  		//Type of Data values, e.g. INT, TEXT, DATE_Uni, etc.
		InsertEditTableRowTitles (tableName, listOfRowNames, listOfRowTypeOfData);   		//Insert Data values, e.g.. age, name etc. into Edit Table
		
		//Save the CellData 
		GUIContent[] lidtOfCellData = DDatabaseCs.GetCellData ();
		GUIContent[] listOfCellTypeOfData = DDatabaseCs.GetCellTypeOfData ();
		InsertEditTableCellData (tableName, lidtOfCellData, listOfCellTypeOfData);
	}

	/// <summary>
	/// Rebuilds the cell list for inserting or replacing one record, using the cell at field
	/// rowNumberInt - 1 of each record as the sort key. Records whose key compares below
	/// currentIntegerPrimaryKey are copied unchanged. At the first record that does not, the whole
	/// of queueOfUserInputs is emitted. The loop covers one more record than GetTotalRecords
	/// reports.
	/// </summary>
	public static void InsertNewColumnIntoTable (string currentTableName, int currentIntegerPrimaryKey, int rowNumberInt,
	                                             Queue queueOfUserInputs) {
		string ddatabaseName = DDatabaseCs.GetDatabaseName ();
		int totalFields = DDatabaseCs.GetTotalFields ();
		int totalTempTableRecords = DDatabaseCs.GetTotalRecords () + 1;
		
		GUIContent[] lidtOfCellData = DDatabaseCs.GetCellData ();
		GUIContent[] listOfuddbTypeOfData = DDatabaseCs.GetCellTypeOfData ();
		
		//Save the CellData 
		Queue tempQueueCellData = new Queue ();
		Queue tempQueueCellTypeOfData = new Queue ();   //= e.g. INT, TEXT, etc.
		
		int cellDataIndex = 0;
		
		int beforeUserInputRow = rowNumberInt - 1;
		
		for (int i = 0; i < totalTempTableRecords; i++) {
			string dataBeforeUserInput = DDatabaseCs.GetCellDataKeyStatic (ddatabaseName, currentTableName, beforeUserInputRow, i);
			string currentRowPrimaryKey = string.Empty + currentIntegerPrimaryKey;
			
			if (DDatabaseCs.IsRowCellLessThanIntInput (dataBeforeUserInput, currentRowPrimaryKey)) {
				//Keep the existing Key,Data of the row
				for (int y = 0; y < totalFields; y++) {
					tempQueueCellData.Enqueue (lidtOfCellData [cellDataIndex].text);
					tempQueueCellTypeOfData.Enqueue (listOfuddbTypeOfData [cellDataIndex].text);
					cellDataIndex = cellDataIndex + 1;
				}
				
			} else {
				//Get next cell data in queue based upon future rows greater than the current
				while (queueOfUserInputs.Count != 0) {
					//Edit or Insert Key,Data for the row based upon what is in the queue
					
					string userInputCellType = queueOfUserInputs.Dequeue ().ToString ();
					// The queue must hold type and data in alternating pairs, type first; an odd
					// count makes this Dequeue throw InvalidOperationException. The loop empties
					// the queue on its first entry, so later records find it empty.
					string userInputCellData = queueOfUserInputs.Dequeue ().ToString ();
					tempQueueCellData.Enqueue (userInputCellData);
					tempQueueCellTypeOfData.Enqueue (userInputCellType);	
					continue;
				}
				
				// Only a strictly greater key keeps the existing record, so a record with an equal
				// key is dropped in favour of the queued cells.
				if (DDatabaseCs.IsRowCellGreaterToIntInput (dataBeforeUserInput, currentRowPrimaryKey)) {
					//Keep the existing Key,Data of the row
					for (int x = 0; x < totalFields; x++) {
						tempQueueCellData.Enqueue (lidtOfCellData [cellDataIndex].text);
						tempQueueCellTypeOfData.Enqueue (listOfuddbTypeOfData [cellDataIndex].text);
						cellDataIndex = cellDataIndex + 1;
					}
				}
			}
		}
		
		//DDabaseHelperFunctions functions for Key,Data
		//Convert the queue of cell data objects to an array of GUIContents 
		GUIContent[] tempListOfCellData = DDatabaseHelperFunctionsCs.QueueToArrayOfGuicontent (tempQueueCellData);
		
		//Convert the queue of cell type of data objects to an array of GUIContents 
		GUIContent[] tempListOfCellTypeOfData = DDatabaseHelperFunctionsCs.QueueToArrayOfGuicontent (tempQueueCellTypeOfData);
		
		//Insert Data values, e.g.. age, name etc. into Edit Table
		InsertEditTableCellData (currentTableName, tempListOfCellData, tempListOfCellTypeOfData);	
	}
	
	/// <summary>
	/// Appends a column. Its name and type go under header index totalFields, the count read before
	/// the header is added, so with 3 columns the new one is index 3. Every record then gets one
	/// default cell after its existing totalFields cells, so the loop runs once per existing cell
	/// plus once per record.
	/// </summary>
	public static void InsertNewFieldIntoTable (string currentTableName, string RowData, string rowTypeofDataInCell) {
		//Set Up for Key-Data relationship of the row
		string ddatabaseName = DDatabaseCs.GetDatabaseName ();
		int totalFields = DDatabaseCs.GetTotalFields ();                                     			//Count the total number of columns
		int totalRecords = DDatabaseCs.GetTotalRecords ();
		
		string currentData = DDatabaseCs.GetRowDataKeyStatic (ddatabaseName, currentTableName, totalFields);
		DDatabaseCs.SetPseudoColumnNameStatic (currentData, RowData);
		
		//Set Up for Key-Data relationship of the values of the column of the row
		string currentTypeOfData = DDatabaseCs.GetRowTypeOfDataKeyStatic (ddatabaseName, currentTableName, totalFields);
		DDatabaseCs.SetPseudoRowTypeOfDataStatic (currentTypeOfData, rowTypeofDataInCell);
		
		//Save the CellData 
		GUIContent[] lidtOfCellData = DDatabaseCs.GetCellData ();
		GUIContent[] listOfCellTypeOfData = DDatabaseCs.GetCellTypeOfData ();
		
		Queue tempQueueCellData = new Queue ();
		Queue tempQueueCellTypeOfData = new Queue ();   //= e.g. INT, TEXT, etc.
		
		int cellDataIndex = 0;
		int totalColumn = 0;
		
		// With 2 fields, 2 records and 4 cells the loop runs 6 times and emits c0, c1, default,
		// c2, c3, default.
		int tempTableData = lidtOfCellData.Length + totalRecords;
		
		for (int i = 0; i < tempTableData; i++) {
			
			// A default is emitted when a full record has just been copied, and also when
			// cellDataIndex reaches the last loop slot.
			if (totalColumn == totalFields || cellDataIndex == tempTableData - 1) {
				// Defaults by type: 0 for INT and FLOAT, FALSE for BOOL, zeroed date, time,
				// position and rotation strings, a tagged NULL for the asset types, and plain NULL
				// for any other type name.
				if (rowTypeofDataInCell == "INT") {
					tempQueueCellData.Enqueue ("0");
				} else if (rowTypeofDataInCell == "FLOAT") {
					tempQueueCellData.Enqueue ("0");
				} else if (rowTypeofDataInCell == "BOOL") {
					tempQueueCellData.Enqueue ("FALSE");
				} else if (rowTypeofDataInCell == "DATE_Uni") {
					tempQueueCellData.Enqueue ("01|01|0000 AD");
				} else if (rowTypeofDataInCell == "TIME_Uni") {
					tempQueueCellData.Enqueue ("00:00:00 AM");
				} else if (rowTypeofDataInCell == "Prefab_uni") {
					tempQueueCellData.Enqueue ("@_Prefab_uni_@NULL");
				} else if (rowTypeofDataInCell == "Texture2D_Uni") {
					tempQueueCellData.Enqueue ("@_Texture2D_Uni_@NULL");
				} else if (rowTypeofDataInCell == "Audio_Uni") {
					tempQueueCellData.Enqueue ("@_Audio_Uni_@NULL");
				} else if (rowTypeofDataInCell == "ScriptFile_Uni") {
					tempQueueCellData.Enqueue ("@_ScriptFile_Uni_@NULL");
				} else if (rowTypeofDataInCell == "Position_Uni") {
					tempQueueCellData.Enqueue ("@_Position_Uni_@(0,0,0)Position");
				} else if (rowTypeofDataInCell == "Rotation_Uni") {
					tempQueueCellData.Enqueue ("@_Rotation_Uni_@(0,0,0)Rotation");
				} else if (rowTypeofDataInCell == "INTEGER_PRIMARY_KEY") {
					// Each record takes the next key from the shared counter, so a counter at 10
					// with 3 records yields 11, 12 and 13 and leaves 13 stored.
					int integerPrimaryKeyInt = DDatabaseCs.GetIntegerPrimaryKeyStatic () + 1;
					DDatabaseCs.SetIntegerPrimaryKeyStatic (integerPrimaryKeyInt);
					
					tempQueueCellData.Enqueue (integerPrimaryKeyInt.ToString ());
				} else {
					tempQueueCellData.Enqueue ("NULL");
				}
				
				// Every added cell, default or primary key, is typed with the new column's type.
				tempQueueCellTypeOfData.Enqueue (rowTypeofDataInCell);
				totalColumn = 0;
			} else {
				// Copied cells keep their own type, and totalColumn counts how many cells of the
				// current record have been copied.
				string cellData = lidtOfCellData [cellDataIndex].text;
				string cellTypeOfData = listOfCellTypeOfData [cellDataIndex].text;
				tempQueueCellData.Enqueue (cellData);
				tempQueueCellTypeOfData.Enqueue (cellTypeOfData);
				totalColumn = totalColumn + 1;
				cellDataIndex = cellDataIndex + 1;
			}
			
		}
		
		//Convert the queue of cell data objects to an array of GUIContents 
		GUIContent[] tempListOfCellData = DDatabaseHelperFunctionsCs.QueueToArrayOfGuicontent (tempQueueCellData);
		
		//Convert the queue of cell type of data objects to an array of GUIContents 
		GUIContent[] tempListOfCellTypeOfData = DDatabaseHelperFunctionsCs.QueueToArrayOfGuicontent (tempQueueCellTypeOfData);
		
		//Insert Data values, e.g.. age, name etc. into Edit Table
		InsertEditTableCellData (currentTableName, tempListOfCellData, tempListOfCellTypeOfData);
	}
	
	/// <summary>
	/// Replaces the whole header store: it is reset first, then each name and type is written under
	/// index i, so the type array must be at least as long as the names array.
	/// </summary>
	public static void InsertEditTableRowTitles (string currentTableName, GUIContent[] listOfRowNames, GUIContent[] listOfRowTypeOfData) {	
		//Save the Row Names and other Titles
		DDatabaseCs.ResetColumnNameAndTypeOfDataStatic ();
		
		string rowDataKeyString = string.Empty;
		string typeOfRowDataKeyString = string.Empty;
		
		string ddatabaseName = DDatabaseCs.GetDatabaseName ();
		
		for (int i = 0; i < listOfRowNames.Length; i++) {
			string rowDataValue = listOfRowNames [i].text;
			string rowTypeOfDataValue = listOfRowTypeOfData [i].text;
			
			rowDataKeyString = DDatabaseCs.GetRowDataKeyStatic (ddatabaseName, currentTableName, i);
			DDatabaseCs.SetPseudoColumnNameStatic (rowDataKeyString, rowDataValue);									//Insert new column header e.g. age into DDabaseWrapper library			
			
			typeOfRowDataKeyString = DDatabaseCs.GetRowTypeOfDataKeyStatic (ddatabaseName, currentTableName, i);
			DDatabaseCs.SetPseudoRowTypeOfDataStatic (typeOfRowDataKeyString, rowTypeOfDataValue);					//Insert type of data e.g. int into DDabaseWrapper library
		}
	}
	
	//InsertEditTableCellData
	public static void InsertEditTableCellData (string currentTableName, GUIContent[] listOfCellData, GUIContent[] listOfCellTypeOfData) {
		// Clears the cell store before refilling it. The arrays passed in must therefore hold
		// every cell of the table, in record order with GetTotalFields cells per record, and the
		// two arrays are read at the same index and must line up.
		DDatabaseCs.ResetCellDataAndTypeOfDataStatic ();
		
		int totalFields = DDatabaseCs.GetTotalFields ();
		
		int tempCellDataRowNumber = 0;
		int tempCellDataColumnNumber = 0;
		
		int total = 0;
		
		//Save the data in the cells one by one
		for (int i = 0; i < listOfCellData.Length; i++) {	
			
			string cellData = listOfCellData [i].text;
			string cellTypeOfData = listOfCellTypeOfData [i].text;
			
			// Placement starts at field 0 of record 0 and is moved on after each cell by
			// DDatabaseCs's row and column calculation, with the field count as the wrap size.
			InsertDataIntoEditTable (currentTableName, cellData, cellTypeOfData, tempCellDataRowNumber, tempCellDataColumnNumber);
			
			//Next Column
			DDatabaseCs.InserCellDataRowColumnCalculationStatic (ref tempCellDataRowNumber, ref tempCellDataColumnNumber, ref total, ref totalFields);
		}
	}
	
	//InsertDataIntoEditTable
	public static void InsertDataIntoEditTable (string tableName, string cellData, string typeofDataInCell, int rowNumber, int columnNumber) {
		// The cell count before this insert serves as the flat index for both the data key and the
		// type key, which ties the two together for later lookup by index.
		int totalDataInTable = DDatabaseCs.GetTotalDataInTable ();
		string ddatabaseName = DDatabaseCs.GetDatabaseName ();
		
		//Set Up for Key-Data relationship of the data
		string dataInCellKey;
		
		// Keeps the stored primary key at the highest value seen: loading 7 over a stored 5 sets
		// 7, while 3 leaves 5. Convert.ToInt32 throws FormatException if such a cell is not a
		// whole number.
		if (typeofDataInCell == "INTEGER_PRIMARY_KEY") {
			//Save the id for the next auto increment integer row
			int convertedCellData = Convert.ToInt32 (cellData);
			int currentPrimaryKey = DDatabaseCs.GetIntegerPrimaryKeyStatic ();
			
			if (convertedCellData > currentPrimaryKey) {
				DDatabaseCs.SetIntegerPrimaryKeyStatic (convertedCellData);
			}
		}
		
		// Keys are built from database name, table, field index and record index, in that argument
		// order.
		dataInCellKey = DDatabaseCs.GetCellDataKeyStatic (ddatabaseName, tableName, rowNumber, columnNumber);
		DDatabaseCs.InsertPseudoCellData (dataInCellKey, cellData);
		
		//Add the row number and column number as the key for getting data back out
		DDatabaseCs.InsertKeyForPseudoCellData (totalDataInTable + string.Empty, dataInCellKey);
		
		
		string dataInCellTypeOfKey;
		
		//Set Up for Key-Data relationship of the typeOfData
		dataInCellTypeOfKey = DDatabaseCs.GetCellTypeOfDataKeyStatic (ddatabaseName, tableName, rowNumber, columnNumber);
		DDatabaseCs.InsertPseudoCellTypeofDataInCell (dataInCellTypeOfKey, typeofDataInCell);
		
		DDatabaseCs.InsertKeyForPseudoTypeofDataInCell (totalDataInTable + string.Empty, dataInCellTypeOfKey);
	}
	
	/// <summary>
	/// Tests the cell at field currentRowNumber of records 0 to GetTotalRecords - 1 and enqueues
	/// the data of each matching record; an empty queue means no match.
	/// </summary>
	public static Queue SearchRowOfText (string tableNameString, int currentRowNumber, string currentUserInput) {
		int totalRowsIntable = DDatabaseCs.GetTotalRecords ();
		
		string ddatabaseName = DDatabaseCs.GetDatabaseName ();
		string cellDataKeyString;
		Queue tempQueue = new Queue ();
		
		for (int j = 0; j < totalRowsIntable; j++) {
			cellDataKeyString = DDatabaseCs.GetCellDataKeyStatic (ddatabaseName, tableNameString, currentRowNumber, j);
			
			if (DDatabaseCs.RowCellIsContainString (cellDataKeyString, currentUserInput)) {
				DDatabaseCs.EnQueueLineOfData (ddatabaseName, tableNameString, j, ref tempQueue);
			}
		}
		
		return tempQueue;
	}
	
	/// <summary>
	/// Works like SearchRowOfNumbersForBetweenValue but enqueues the matching records' types
	/// instead of their data; any operation other than between returns an empty queue.
	/// </summary>
	public static Queue SearchRowTypeOfDataNumbersForBetweenValue (string tableNameString, int currentRowNumber, int firstUserInput, int secondUserInputInt, string currenOperationType) {
		int totalRowsIntable = DDatabaseCs.GetTotalRecords ();
		
		string ddatabaseName = DDatabaseCs.GetDatabaseName ();
		string cellDataKeyString;
		Queue tempQueue = new Queue ();
		
		for (int j = 0; j < totalRowsIntable; j++) {
			cellDataKeyString = DDatabaseCs.GetCellDataKeyStatic (ddatabaseName, tableNameString, currentRowNumber, j);
			
			if (currenOperationType == "between" && DDatabaseCs.IsRowCellInBetweenInput (cellDataKeyString, firstUserInput, secondUserInputInt)) {
				DDatabaseCs.EnQueueLineTypeOfData (ddatabaseName, tableNameString, j, ref tempQueue);
			}
		}
		
		return tempQueue;
	}
	
	/// <summary>
	/// Only the operation between is recognized; the range test itself is done by
	/// IsRowCellInBetweenInput.
	/// </summary>
	public static Queue SearchRowOfNumbersForBetweenValue (string tableNameString, int currentRowNumber, int firstUserInput, int secondUserInputInt, string currenOperationType) {
		int totalRowsIntable = DDatabaseCs.GetTotalRecords ();
		
		string ddatabaseName = DDatabaseCs.GetDatabaseName ();
		string cellDataKeyString;
		Queue tempQueue = new Queue ();
		
		for (int j = 0; j < totalRowsIntable; j++) {
			cellDataKeyString = DDatabaseCs.GetCellDataKeyStatic (ddatabaseName, tableNameString, currentRowNumber, j);
			
			if (currenOperationType == "between" && DDatabaseCs.IsRowCellInBetweenInput (cellDataKeyString, firstUserInput, secondUserInputInt)) {
				DDatabaseCs.EnQueueLineOfData (ddatabaseName, tableNameString, j, ref tempQueue);
			}
		}
		
		return tempQueue;
	}
	
	/// <summary>
	/// Dispatches on the operator text =, &gt;, &gt;=, &lt; or &lt;=, each compared against the
	/// user input by the matching DDatabaseCs test; any other operator matches nothing and returns
	/// an empty queue.
	/// </summary>
	public static Queue SearchRowOfNumbers (string tableNameString, int currentRowNumber, string currentUserInput, string currenOperationType) {
		int totalRowsIntable = DDatabaseCs.GetTotalRecords ();
		
		string ddatabaseName = DDatabaseCs.GetDatabaseName ();
		string cellDataKeyString;
		Queue tempQueue = new Queue ();
		
		for (int j = 0; j < totalRowsIntable; j++) {
			cellDataKeyString = DDatabaseCs.GetCellDataKeyStatic (ddatabaseName, tableNameString, currentRowNumber, j);
			
			if (currenOperationType == "=") {
				if (DDatabaseCs.IsRowCellEqualToIntInput (cellDataKeyString, currentUserInput)) {
					DDatabaseCs.EnQueueLineOfData (ddatabaseName, tableNameString, j, ref tempQueue);
				}
				
			} else if (currenOperationType == ">") {
				if (DDatabaseCs.IsRowCellGreaterToIntInput (cellDataKeyString, currentUserInput)) {
					DDatabaseCs.EnQueueLineOfData (ddatabaseName, tableNameString, j, ref tempQueue);
				}
				
			} else if (currenOperationType == ">=") {
				if (DDatabaseCs.IsRowCellGreaterThanOrEqualToIntInput (cellDataKeyString, currentUserInput)) {
					DDatabaseCs.EnQueueLineOfData (ddatabaseName, tableNameString, j, ref tempQueue);
				}
				
			} else if (currenOperationType == "<") {
				if (DDatabaseCs.IsRowCellLessThanIntInput (cellDataKeyString, currentUserInput)) {
					DDatabaseCs.EnQueueLineOfData (ddatabaseName, tableNameString, j, ref tempQueue);
				}	
				
			} else if (currenOperationType == "<=") {
				if (DDatabaseCs.IsRowCellLessThanOrEqualToIntInput (cellDataKeyString, currentUserInput)) {
					DDatabaseCs.EnQueueLineOfData (ddatabaseName, tableNameString, j, ref tempQueue);
				}
			}
		}
		
		return tempQueue;
	}
	
	//OpenDDatabase
	//Algorithm:
	//1: Read the database file into a pseudo database
	//2: Use DDatabaseCs functions to access pseudo database
	//3: Save or Commit data back into the database file and exit
	public static bool OpenDDatabase (string path, TextAsset assetText) {
		
		// Reads the file at path one line per entry. It returns true only if every line is
		// recognized and none yields an empty value. Any exception, including a missing file or a
		// null assetText, is logged and gives false. This name is replaced on each line by the
		// asset name plus .uddb outside the editor or .txt inside it, so the stored name follows
		// the asset, not the path.
		string SqliteDatabaseName = Path.GetFileName (path);  	//Name of the UDD file e.g Users.uddb
		
		//Read the input file using a C# stream reader class
		
		try {

			// A fresh instance for this load; the Set* helpers store through it and close it when
			// they reject a line.
			DDatabaseCs pseudoDb = new DDatabaseCs ();
				
			using (StreamReader sr = new StreamReader(path)) {
				string nullInput = "@_NULL_@";
				string lineOfInputString = string.Empty;
				string currentDatabaseName = string.Empty;		//Name of the UDD file e.g Users.uddb
				
				string currentTableName = string.Empty;			//Name of the table - columns =  column headers + a row for inputting more data
				
				// These counters track how many column-name and column-type lines have been read;
				// cell data and cell types wrap their records at these counts, so headers must
				// precede cells in the file.
				int rowdataInt = -1;							//Keep track of the row and column of the data to capture respectively
				int columnDataInt = -1;
				int columnTypeOfDataInt = -1;
				int totalColumnDataInt = 0;
				int totalColumnTypeOfDataInt = 0;
				
				// Cell placement starts at the record index DDatabaseCs reports as the current
				// data column.
				int totalCellData = pseudoDb.GetCurrentDataColumn ();
				int tempTotalCellData = -1;
				
				int tempCellDataRowNumber = 0;
				int tempCellDataColumnNumber = totalCellData;
				int total = 0;
				
				int rowNumberTypeOfData = 0;
				int columnNumberTypeOfData = totalCellData;
				int totalCellTypeOfData = 0;
				int tempTotalCellTypeOfData = -1;
				
				string fieldName = string.Empty;
				string fieldTypeOfData = string.Empty;
				string cellData = string.Empty;
				string cellTypeOfData = string.Empty;
				
				SimplerAES crypt = new SimplerAES ();
				
				while ((lineOfInputString = sr.ReadLine()) != null) {

					// Outside the editor each line is decrypted on its own, matching the per-line
					// encryption in CommitPseudoDataseTransaction.
					if (!IsMacOrWindowsEditor ()) {
						lineOfInputString = crypt.Decrypt (lineOfInputString);
						SqliteDatabaseName = assetText.name + ".uddb";
					} else {
						SqliteDatabaseName = assetText.name + ".txt";
					}

					// Marker tests run in this order and the first match wins; a line that fits
					// none closes the database and returns false.
					if (IsFileGpsLine (lineOfInputString)) {                  //<fileGps></fileGps>
						// The path argument is stored, not the path text inside the line.
						pseudoDb.SetCurrentDDatabasePath (path);
					} else if (IsCurrentDDatabaseNameLine (lineOfInputString)) {   //@_[_@  @_]_@
						currentDatabaseName = SqliteDatabaseName;
						pseudoDb.SetPseudoDatabaseName (currentDatabaseName);
					} else if (IsCurrentTableNameLine (lineOfInputString)) {  //@_{_@  @_}_@
						rowdataInt = rowdataInt + 1;
						currentTableName = SetCurrentTableName (lineOfInputString, SqliteDatabaseName, nullInput, ref pseudoDb);
					} else if (IsFieldNameInputLine (lineOfInputString)) {    //[@-_^@] ... [@_@]
						totalColumnDataInt = totalColumnDataInt + 1;
						columnDataInt = columnDataInt + 1;
						fieldName = SetFieldName (lineOfInputString, currentDatabaseName, currentTableName, columnDataInt, nullInput, ref pseudoDb);
					} else if (IsFieldTypeOfDataInputLine (lineOfInputString)) {  //[@^_-@] ... [@_@]
						totalColumnTypeOfDataInt = totalColumnTypeOfDataInt + 1;
						columnTypeOfDataInt = columnTypeOfDataInt + 1;
						fieldTypeOfData = SetFieldTypeOfData (lineOfInputString, currentDatabaseName, currentTableName, columnTypeOfDataInt, nullInput, ref pseudoDb);
					} else if (IsCellDataInputLine (lineOfInputString)) {     //[@+_+@] ... [@+_-@]
						tempTotalCellData = tempTotalCellData + 1;
						cellData = SetCellData (lineOfInputString, nullInput, currentDatabaseName, currentTableName, ref tempCellDataRowNumber,
							                        ref tempCellDataColumnNumber, tempTotalCellData, ref total, ref totalColumnDataInt, ref pseudoDb);
					} else if (IsCellTypeOfDataInputLine (lineOfInputString)) { //[@*_*@] ... [@*_-@]
						tempTotalCellTypeOfData = tempTotalCellTypeOfData + 1;
						// Type positions are passed by value and advanced afterwards by this
						// class's own row and column calculation, wrapping at the count of
						// column-type lines.
						cellTypeOfData = SetCellTypeOfData (lineOfInputString, currentDatabaseName, currentTableName, rowNumberTypeOfData, columnNumberTypeOfData,
						                                    tempTotalCellTypeOfData, nullInput, ref pseudoDb);
						InserCellDataRowColumnCalculation (ref rowNumberTypeOfData, ref columnNumberTypeOfData,  ref totalCellTypeOfData, ref totalColumnTypeOfDataInt);
					} else {
						Debug.Log  (currentDatabaseName + " is an invalid DDatabase file");
						pseudoDb.CloseDDatabase ();
						return false;
					}
					
					// The Set* helpers return @_NULL_@ on empty data, so this check ends the load.
					// A stored value that is literally @_NULL_@ is rejected the same way.
					// Returning here skips clearing the pending flag.
					if (currentTableName == nullInput || fieldName == nullInput || fieldTypeOfData == nullInput || cellTypeOfData == nullInput || cellData == nullInput) {

						//currentDatabaseName + " is an invalid DDatabase file"
						pseudoDb.CloseDDatabase ();
						return false;
					}
				}									
			}
			
			// Reached only after the whole file has been accepted.
			SetPseudoLinqTransactionStatus (false);
		}
		catch (Exception ex) {
			Debug.Log ("The file could not be read:");
			Debug.Log (ex.Message);
			return false;
		}
		return true;
	}

	public static bool IsFileGpsLine (string lineOfInputString) {
		if (lineOfInputString.Contains ("<fileGps>") && lineOfInputString.Contains ("</fileGps>")) {
			return true;
		}
		return false;
	}

	public static bool IsCurrentDDatabaseNameLine (string lineOfInputString) {
		if (lineOfInputString.Contains ("@_[_@") && lineOfInputString.Contains ("@_]_@")) {
			return true;
		}
		return false;
	}

	public static bool IsCurrentTableNameLine (string lineOfInputString) {
		if (lineOfInputString.Contains ("@_{_@") && lineOfInputString.Contains ("@_}_@")) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Tested before IsFieldTypeOfDataInputLine in both load loops, so a line holding both opening
	/// markers counts as a column name.
	/// </summary>
	public static bool IsFieldNameInputLine (string lineOfInputString) {
		if (lineOfInputString.Contains ("[@-_^@]") && lineOfInputString.Contains ("[@_@]")) {
			return true;
		}
		return false;
	}

	public static bool IsFieldTypeOfDataInputLine (string lineOfInputString) {
		if (lineOfInputString.Contains ("[@^_-@]") && lineOfInputString.Contains ("[@_@]")) {
			return true;
		}
		return false;
	}

	public static bool IsCellDataInputLine (string lineOfInputString) {
		if (lineOfInputString.Contains ("[@+_+@]") && lineOfInputString.Contains ("[@+_-@]")) {
			return true;
		}
		return false;
	}

	public static bool IsCellTypeOfDataInputLine (string lineOfInputString) {
		if (lineOfInputString.Contains ("[@*_*@]") && lineOfInputString.Contains ("[@*_-@]")) {
			return true;
		}
		return false;
	}

	public static string SetCurrentTableName (string lineOfInputString, string ddatabaseName, string nullInput, ref DDatabaseCs pseudoDb) {
		lineOfInputString = lineOfInputString.Replace (" ", string.Empty);
		lineOfInputString = lineOfInputString.Replace ("@_{_@", string.Empty);
		lineOfInputString = lineOfInputString.Replace ("@_}_@", string.Empty);
		string tableNameInput = lineOfInputString;
		if (tableNameInput.Contains ("@_{_@") && tableNameInput.Contains ("@_}_@")) {
			Debug.Log (ddatabaseName + " is an invalid DDatabase file");
			pseudoDb.CloseDDatabase ();
			return nullInput;
		}
		pseudoDb.SetPseudoTableName (tableNameInput);
		return tableNameInput;
	}

	public static string SetFieldName (string lineOfInputString, string currentDatabaseName, string currentTableName, int rowdataInt, string nullInput, ref DDatabaseCs pseudoDb) {
		string fieldName = ExractDataFromInputLine (lineOfInputString);
		string keyColumnName = pseudoDb.GetRowDataKey (currentDatabaseName, currentTableName, rowdataInt);
		if (fieldName == string.Empty) {
			Debug.Log (currentDatabaseName + " is an invalid DDatabase file");
			pseudoDb.CloseDDatabase ();
			return nullInput;
		}
		pseudoDb.SetPseudoColumnName (keyColumnName, fieldName);
		return fieldName;
	}

	/// <summary>
	/// Same as SetFieldName but for the column's type; an empty type likewise closes the database
	/// and returns the sentinel.
	/// </summary>
	public static string SetFieldTypeOfData (string lineOfInputString, string currentDatabaseName, string currentTableName, int rowTypeOFData, string nullInput, ref DDatabaseCs pseudoDb) {
		string fieldTypeOfData = ExractDataFromInputLine (lineOfInputString);
		string keyColumnTypeOfData = pseudoDb.GetRowTypeOfDataKey (currentDatabaseName, currentTableName, rowTypeOFData);
		if (fieldTypeOfData == string.Empty) {
			Debug.Log (currentDatabaseName + " is an invalid DDatabase file");
			pseudoDb.CloseDDatabase ();
			return nullInput;
		}
		pseudoDb.SetPseudoColumnTypeOfData (keyColumnTypeOfData, fieldTypeOfData);
		return fieldTypeOfData;
	}

	public static string SetCellData (string lineOfInputString, string nullInput, string currentDatabaseName, string currentTableName, ref int rowNumber,
	                           ref int columnNumber, int totalCellData, ref int total, ref int totalRow, ref DDatabaseCs pseudoDb) {
		string cellData = ExractDataFromInputLine (lineOfInputString);
		string keyCellData = pseudoDb.GetCellDataKey (currentDatabaseName, currentTableName, rowNumber, columnNumber);
		if (cellData == string.Empty) {
			Debug.Log (currentDatabaseName + " is an invalid DDatabase file");
			pseudoDb.CloseDDatabase ();
			return nullInput;
		}  else if (cellData.Contains ("[@_IPK_@]")) {
			cellData = cellData.Replace ("[@_IPK_@]", string.Empty);
			// Throws FormatException if the text left after removing the tag is not a whole
			// number.
			int cellPrimaryKeyInt = Convert.ToInt32 (cellData);
			int currentIntegerPrimaryKeyInt = pseudoDb.GetIntegerPrimaryKey ();

			if (cellPrimaryKeyInt > currentIntegerPrimaryKeyInt) {
				pseudoDb.SetIntegerPrimaryKey (cellPrimaryKeyInt);
			}
		}
		pseudoDb.SetPseudoCellData (keyCellData, cellData); 
		string convertTotalCellData = string.Empty + totalCellData;
		pseudoDb.SetKeyForPseudoCellData (convertTotalCellData, keyCellData);
		pseudoDb.InserCellDataRowColumnCalculation (ref rowNumber, ref columnNumber,  ref total, ref totalRow);
		return cellData;
	}

	/// <summary>
	/// Stores a cell type at the given position and records its key under flat index
	/// totalCellTypeOfData; unlike SetCellData it does not move the position, which the caller
	/// does.
	/// </summary>
	public static string SetCellTypeOfData (string lineOfInputString, string currentDatabaseName, string currentTableName, int rowNumberTypeOfData,
	                                 int columnNumberTypeOfData, int totalCellTypeOfData, string nullInput, ref DDatabaseCs pseudoDb) {
		string cellTypeOfData = ExractDataFromInputLine (lineOfInputString);
		string keyCellTypeOfData = pseudoDb.GetCellTypeOfDataKey (currentDatabaseName, currentTableName, rowNumberTypeOfData, columnNumberTypeOfData);
		if (cellTypeOfData == string.Empty) {
			Debug.Log (currentDatabaseName + " is an invalid DDatabase file");
			pseudoDb.CloseDDatabase ();
			return nullInput;
		}
		string convertTotalCellTypeIndex = string.Empty + totalCellTypeOfData;
		pseudoDb.SetPseudoCellTypeOfData (keyCellTypeOfData, cellTypeOfData);
		pseudoDb.SetKeyForPseudoTypeofDataInCell (convertTotalCellTypeIndex, keyCellTypeOfData);
		
		return cellTypeOfData;
	}

	//[@_@] == 5 characters
	public static string ExractDataFromInputLine (string lineOfInputString) {
		// Returns everything after the last [@_@], so x[@_@]age gives age. LastIndexOf gives -1
		// when the marker is absent, so the start becomes 4 and the first four characters are
		// dropped; a line shorter than 4 characters then throws ArgumentOutOfRangeException.
		int startIndexString = lineOfInputString.LastIndexOf ("[@_@]") + 5;		
		int endIndexString = lineOfInputString.Length;
		int differenceInLength = endIndexString - startIndexString;
		string secondHalfOfstring = lineOfInputString.Substring (startIndexString, differenceInLength);
		
		return secondHalfOfstring;
	}
	
	/// <summary>
	/// Removes the PlayerPrefs entries of the loaded database, using its in-memory name, column
	/// count and cell keys. It must run while that database is loaded, so these values match what
	/// CommitTransactionToPlayerPref wrote.
	/// </summary>
	public static void DeleteDDatabaseFromPlayerPrefs () {
		string ddatabaseName = DDatabaseCs.GetDatabaseName ();
		
		PlayerPrefs.DeleteKey (ddatabaseName);
		
		string tableName = DDatabaseCs.GetCurrentTableName ();
		int totalFields = DDatabaseCs.GetTotalFields ();
		int totalRows = DDatabaseCs.GetTotalRecords ();
		GUIContent[] rowNumberOfTypeofDataInCell = DDatabaseCs.GetKeyForPseudoTypeofDataInCell ();
		GUIContent[] rowNumberOfCellData = DDatabaseCs.GetKeyForPseudoCellData ();
		
		if (!PlayerPrefs.HasKey (ddatabaseName)) {
			
			string currentDDabaseInf = "[AT]_tableName_[AT]" + tableName + ",[AT]_totalColumns_[AT]" + totalFields + ",[AT]_totalRows_[AT]" + totalRows;
			PlayerPrefs.DeleteKey (currentDDabaseInf);
		}
		
		for (int i = 0; i < totalFields; i++) {
			
			string columnInfoStringName = "[AT]_ddabaseName_[AT]" + ddatabaseName + ",columnNumber=" + i;
			PlayerPrefs.DeleteKey (columnInfoStringName);
			
			string columnTypeOfDataInfoStringName = "[AT]_ddabaseName_[AT]" + ddatabaseName + ",columnTypeOfDataNumber=" + i;
			PlayerPrefs.DeleteKey (columnTypeOfDataInfoStringName);
		}
		
		// Cell keys get the same @ to [AT] conversion as when they were written.
		for (int i = 0; i < rowNumberOfCellData.Length; i++ ) {
			string typeofDataInCellKey = rowNumberOfTypeofDataInCell [i].text;
			string cellTypeOfDataKey = ConvertUniDDatabaseKeyToPlayerPrefKey (typeofDataInCellKey);
			PlayerPrefs.DeleteKey (cellTypeOfDataKey);
			
			string dataInCellKey = rowNumberOfCellData [i].text;
			string cellDataKey = ConvertUniDDatabaseKeyToPlayerPrefKey (dataInCellKey);
			PlayerPrefs.DeleteKey(cellDataKey);
		}
		
	}

	/// <summary>
	/// Loads a database whose first two text lines are the path and name markers, naming it after
	/// the asset plus .uddbf outside the editor or .txt inside it. If PlayerPrefs has no entry
	/// under that name, the remaining lines are parsed, committed to PlayerPrefs and read back.
	/// Otherwise the text after the two header lines is ignored and PlayerPrefs alone is used.
	/// Lines here are not decrypted, and any exception is logged and gives false.
	/// </summary>
	public static bool OpenDDatabaseToFromPlayerPref (TextAsset ddatabase) {
		string ddatabaseName = string.Empty;
		string resourcepathString = ddatabase.text;
		
		try {
			
			DDatabaseCs pseudoDb = new DDatabaseCs ();
			
			using (StringReader sr = new StringReader (resourcepathString)) {
				string lineOfInputString = string.Empty;
				
				if (!IsMacOrWindowsEditor ()) {
					ddatabaseName = ddatabase.name + ".uddbf";
				} else {
					ddatabaseName = ddatabase.name + ".txt";
				}
				
				lineOfInputString = sr.ReadLine ();
				// A missing path line is tolerated, but empty text makes ReadLine return null, so
				// Contains throws and the catch turns that into false.
				if(IsFileGpsLine (lineOfInputString)) {
					// The sentinel path routes a later commit to CommitTransactionToPlayerPref.
					pseudoDb.SetCurrentDDatabasePath ("@_PlayerPref_@");
				}
				
				lineOfInputString = sr.ReadLine ();
				
				if (IsCurrentDDatabaseNameLine (lineOfInputString)) {
					pseudoDb.SetPseudoDatabaseName (ddatabaseName);
					
					if(!PlayerPrefs.HasKey (ddatabaseName)) {
						
						Debug.Log (ddatabaseName + " is not in player prefs");
						
						bool isDDatabaseLoaded = LoadTableNameAndBeyondToDDatabase (ddatabaseName, sr, ref pseudoDb);
						
						Debug.Log ("isDDatabaseLoaded=" + isDDatabaseLoaded);
						
						if (isDDatabaseLoaded) {
							// Writes the parsed data, then reloads it from PlayerPrefs, so the
							// first load and every later one both finish through
							// LoadUddFromPprefs.
							CommitTransactionToPlayerPref (ddatabaseName);
							return LoadUddFromPprefs (ddatabaseName, ref pseudoDb);
						}
						return false;
					}
					return LoadUddFromPprefs (ddatabaseName, ref pseudoDb);
					
				} else {
					Debug.Log (ddatabaseName + " is an Invalid DDatabase file");
					return false;
				}
			}
		} catch (Exception ex) {
			Debug.Log (ex.Message);
			return false;
		}
	}

	/// <summary>
	/// Passes through the PlayerPrefs loader's result unchanged.
	/// </summary>
	public static bool LoadUddFromPprefs (string ddatabaseName, ref DDatabaseCs pseudoDb) {
		bool isDDatabaseLored = LoadTableNameAndBeyondFromPlayerPref (ddatabaseName, ref pseudoDb);
		
		if(isDDatabaseLored) {
			return true;
		}
		return false;
	}

	
	/// <summary>
	/// Uses the same line loop as OpenDDatabase, without decryption and without accepting the path
	/// and name lines, which the caller has already read; a second such line here is unrecognized
	/// and fails the load.
	/// </summary>
	public static bool LoadTableNameAndBeyondToDDatabase (string ddatabaseName, StringReader sr, ref DDatabaseCs pseudoDb) {
		
		string nullInput = "@_NULL_@";
		string lineOfInputString = string.Empty;
		string currentDatabaseName = ddatabaseName;
		
		string currentTableName = string.Empty;
		
		int rowdataInt = -1;
		int columnDataInt = -1;
		int columnTypeOfDataInt = -1;
		int totalColumnDataInt = 0;
		int totalColumnTypeOfDataInt = 0;
		
		int totalCellData = pseudoDb.GetCurrentDataColumn ();
		int tempTotalCellData = -1;
		
		int tempCellDataRowNumber = 0;
		int tempCellDataColumnNumber = totalCellData;
		int total = 0;
		
		int rowNumberTypeOfData = 0;
		int columnNumberTypeOfData = totalCellData;
		int totalCellTypeOfData = 0;
		int tempTotalCellTypeOfData = -1;
		
		string fieldName = string.Empty;
		string fieldTypeOfData = string.Empty;
		string cellData = string.Empty;
		string cellTypeOfData = string.Empty;
		
		while ((lineOfInputString = sr.ReadLine()) != null) {
			
			if (IsCurrentTableNameLine (lineOfInputString)) {  //@_{_@  @_}_@
				rowdataInt = rowdataInt + 1;
				
				currentTableName = SetCurrentTableName (lineOfInputString, ddatabaseName, nullInput, ref pseudoDb);
				Debug.Log ("currentTableName=" + currentTableName);
			} else if (IsFieldNameInputLine (lineOfInputString)) {    //[@-_^@] ... [@_@]
				totalColumnDataInt = totalColumnDataInt + 1;
				columnDataInt = columnDataInt + 1;
				
				fieldName = SetFieldName (lineOfInputString, currentDatabaseName, currentTableName, columnDataInt, nullInput, ref pseudoDb);
				Debug.Log ("fieldName=" + fieldName);
			} else if (IsFieldTypeOfDataInputLine (lineOfInputString)) {  //[@^_-@] ... [@_@]
				totalColumnTypeOfDataInt = totalColumnTypeOfDataInt + 1;
				columnTypeOfDataInt = columnTypeOfDataInt + 1;
				
				fieldTypeOfData = SetFieldTypeOfData (lineOfInputString, currentDatabaseName, currentTableName, columnTypeOfDataInt, nullInput, ref pseudoDb);
				Debug.Log ("fieldTypeOfData=" + fieldTypeOfData);
			} else if (IsCellDataInputLine (lineOfInputString)) {     //[@+_+@] ... [@+_-@]
				tempTotalCellData = tempTotalCellData + 1;
				
				cellData = SetCellData (lineOfInputString, nullInput, currentDatabaseName, currentTableName, ref tempCellDataRowNumber,
				                         ref tempCellDataColumnNumber, tempTotalCellData, ref total, ref totalColumnDataInt, ref pseudoDb);
				Debug.Log ("cellData=" + cellData);
			} else if (IsCellTypeOfDataInputLine (lineOfInputString)) { //[@*_*@] ... [@*_-@]
				tempTotalCellTypeOfData = tempTotalCellTypeOfData + 1;
				
				cellTypeOfData = SetCellTypeOfData (lineOfInputString, currentDatabaseName, currentTableName, rowNumberTypeOfData, columnNumberTypeOfData,
				                                    tempTotalCellTypeOfData, nullInput, ref pseudoDb);
				InserCellDataRowColumnCalculation (ref rowNumberTypeOfData, ref columnNumberTypeOfData,  ref totalCellTypeOfData, ref totalColumnTypeOfDataInt);
				Debug.Log ("cellTypeOfData=" + cellTypeOfData);
			} else {
				Debug.Log  (currentDatabaseName + " is an invalid DDatabase file");
				pseudoDb.CloseDDatabase ();
				return false;
			}
			
			// Same sentinel check as in OpenDDatabase; an early return here also skips clearing
			// the pending flag.
			if (currentTableName == nullInput || fieldName == nullInput || fieldTypeOfData == nullInput || cellTypeOfData == nullInput || cellData == nullInput) {
				//ddatabaseName + " is an invalid DDatabase file"
				pseudoDb.CloseDDatabase ();
				return false;
			}
		}
		SetPseudoLinqTransactionStatus (false);
		return true; //bool did file open
	}


	/// <summary>
	/// Rebuilds the database from the entries CommitTransactionToPlayerPref wrote. The header entry
	/// gives table name, column count and record count; column entries follow by index, then cells
	/// record by record with flat indexes 0, 1, 2 and on. With 3 columns and 4 records that is 12
	/// cells, indexes 0 to 11. A missing header entry reads as an empty string, which leaves one
	/// part after the split, so indexing part 1 throws; OpenDDatabaseToFromPlayerPref catches that
	/// and returns false.
	/// </summary>
	public static bool LoadTableNameAndBeyondFromPlayerPref (string ddabaseName, ref DDatabaseCs pseudoDb) {
		string ddatabaseArrayString = PlayerPrefs.GetString (ddabaseName);
		
		string[] subStringArray = ddatabaseArrayString.Split (new char[]{ ',' });
		
		string currentTableName = GetAndSetCurrentTableNameFromPlayerPref (subStringArray [0], ref pseudoDb);
		
		int totalFields = GetTotalColumnFromPlayerPref (subStringArray [1]);
		
		int totalRows = GetTotalRowFromPlayerPref (subStringArray [2]);
		
		for (int i = 0; i < totalFields; i++) {
			string columnInfoStringName = "[AT]_ddabaseName_[AT]" + ddabaseName + ",columnNumber=" + i;
			string columnInfoString = PlayerPrefs.GetString (columnInfoStringName);
			string keyColumnName = pseudoDb.GetRowDataKey (ddabaseName, currentTableName, i);
			
			//Data values of rows, e.g.. age, name etc.
			pseudoDb.SetPseudoColumnName (keyColumnName, columnInfoString);
			
			string columnTypeOfDataInfoStringName = "[AT]_ddabaseName_[AT]" + ddabaseName + ",columnTypeOfDataNumber=" + i;
			string columTypeOfDataInfoString = PlayerPrefs.GetString (columnTypeOfDataInfoStringName);
			string keyColumnTypeOfData = pseudoDb.GetRowTypeOfDataKey (ddabaseName, currentTableName, i);
			
			//Type of Data values, e.g. INT, TEXT, DATE_Uni, etc.
			pseudoDb.SetPseudoColumnTypeOfData (keyColumnTypeOfData, columTypeOfDataInfoString);
		}
		
		int totalCellData = 0;
		
		for (int i = 0; i < totalRows; i++) {
			for (int j = 0; j < totalFields; j++) {
				// Keys take field j, then record i, the same order InsertDataIntoEditTable uses.
				string cellDataTypeOfDataKeyString = DDatabaseCs.GetCellTypeOfDataKeyStatic (ddabaseName, currentTableName, j, i);
				string cellIndexString = string.Empty + totalCellData;
				totalCellData = totalCellData + 1;
				
				//KeyForPseudoTypeofDataInCell
				pseudoDb.SetKeyForPseudoTypeofDataInCell (cellIndexString, cellDataTypeOfDataKeyString);
				
				string keyOfTypeOfData = ConvertUniDDatabaseKeyToPlayerPrefKey (cellDataTypeOfDataKeyString);
				
				string valueOfTypeOfData = PlayerPrefs.GetString (keyOfTypeOfData);
				
				pseudoDb.SetPseudoCellTypeOfData (cellDataTypeOfDataKeyString, valueOfTypeOfData);
				
				string cellDataKeyString = DDatabaseCs.GetCellDataKeyStatic (ddabaseName, currentTableName, j, i);
				//KeyForPseudoCellData
				pseudoDb.SetKeyForPseudoCellData (cellIndexString, cellDataKeyString);
				
				string keyOfData = ConvertUniDDatabaseKeyToPlayerPrefKey (cellDataKeyString);
				
				// A missing cell entry reads back as an empty string and is stored as such.
				string valueOfData = PlayerPrefs.GetString (keyOfData);
				
				pseudoDb.SetPseudoCellData (cellDataKeyString, valueOfData);
			}
		}
		// Sets the current record index to the record count, then has DDatabaseCs reset the
		// primary key for this table.
		pseudoDb.SetCurrentDataColumn (totalRows);
		DDatabaseCs.ResetIntegerPrimaryKey (currentTableName);
		
		return true;
	}
	
	public static string GetAndSetCurrentTableNameFromPlayerPref (string tableNameString, ref DDatabaseCs pseudoDb) {
		// Strips the prefix from part 0 of the header, so [AT]_tableName_[AT]Users gives Users.
		tableNameString = tableNameString.Replace ("[AT]_tableName_[AT]", string.Empty);
		pseudoDb.SetPseudoTableName (tableNameString);
		return tableNameString;
	}
	
	public static int GetTotalColumnFromPlayerPref (string totalColumnNumber) {
		// [AT]_totalColumns_[AT]3 gives 3; leftover text that is not a whole number makes
		// Convert.ToInt32 throw FormatException.
		totalColumnNumber = totalColumnNumber.Replace ("[AT]_totalColumns_[AT]", string.Empty);
		
		int tempColumn = Convert.ToInt32 (totalColumnNumber);
		
		return tempColumn;
	}
	
	public static int GetTotalRowFromPlayerPref (string totalRowNumber) {
		// [AT]_totalRows_[AT]4 gives 4, with the same FormatException on non-numeric leftovers.
		totalRowNumber = totalRowNumber.Replace ("[AT]_totalRows_[AT]", string.Empty);
		
		int tempRows = Convert.ToInt32 (totalRowNumber);
		
		return tempRows;
	}
}
