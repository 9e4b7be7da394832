using UnityEngine;
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Holds one table in static dictionaries: column names and column types keyed per column, cell
/// values and cell types keyed by composite string keys, and two trackers whose values are cell
/// keys addressed by position. Every member, static or not, reads and writes this single shared
/// state.
/// </summary>
public class DDatabaseCs {


	/// <summary>
	/// Part of every composite key, so changing it after cells are stored makes later lookups miss
	/// those cells.
	/// </summary>
	public static string _pseudoDatabaseName_;

	public static string _pseudoTableName_;

	/// <summary>
	/// Its Count is the field count that all record and position arithmetic divides by.
	/// </summary>
	public static Dictionary<string,string> _pseudoColumnName_;

	public static Dictionary<string,string> _pseudoColumnTypeOfData_;

	/// <summary>
	/// Its Count divided by the field count gives the record count used by every column walk.
	/// </summary>
	public static Dictionary<string,string> _pseudoCellData_;

	/// <summary>
	/// Looked up by the keys from GetCellTypeOfDataKeyStatic, which must stay in step with the data
	/// keys.
	/// </summary>
	public static Dictionary<string,string> _pseudoCellTypeOfData_;

	//Used for locating the elements in the dictionary.
	public static Dictionary<string,string> _keyForPseudoCellData_;

	//Used for locating the elements in the dictionary.
	public static Dictionary<string,string> _keyForPseudoCellTypeOfData_;

	//Assigns a path to the Database.
	public static string pathDDatabase = string.Empty;
	//During processing, this is used so we know where we are in the dataset.
	//Informs the user if any results are returned, and where they are located (index position).
	public static int integerPrimaryKey = 0;
	//Aids in iterating rows systematically.
	public static int currentDataRow = 0;
	//Aids in iterating rows systematically.
	public static int currentDataColumn = 0;
	//Measures how many rows are in a structure.
	public static int numberOfRows = 0;
	//Measures the total number of columns in a table.
	public static int numberOfColumn = 0;
	//More like a counter during processing. Informs us of the total number 
	//of cells within the entire dictionary
	public static int totalFields = 0;

    /// /////////////////////////////////////////////////////////
    /// /////////////////// CONSTRUCTOR /////////////////////
    /// /

	public DDatabaseCs() {
		// Every field is static, so constructing any instance wipes the table shared by all other
		// instances and by the static methods.
		_pseudoDatabaseName_ = string.Empty;
		_pseudoTableName_ = string.Empty;
		_pseudoColumnName_ = new Dictionary<string, string>();
		_pseudoColumnTypeOfData_ = new Dictionary<string, string>();
		_pseudoCellData_ = new Dictionary<string, string>();
		_pseudoCellTypeOfData_ = new Dictionary<string, string>();
		_keyForPseudoCellData_ = new Dictionary<string, string>();
		_keyForPseudoCellTypeOfData_ = new Dictionary<string, string>();
		
		pathDDatabase = string.Empty;
		integerPrimaryKey = 0;
		currentDataRow = 0;
		currentDataColumn = 0;
		numberOfRows = 0;
		numberOfColumn = 0;
		totalFields = 0;
    }

    /// ////////////////////////////////////////////////////////////////////////////
    /// ////////////////////////////////////////////////////////////////////////////
    /// //////////////////////////// STATIC /////////////////////////////
    /// ////////////////////////////////////////////////////////////////////////////
    /// /////////////////////////////////////////////////////////////////////////
    /// ////////////////////////////////////////////////////////////////////////

    public static void ResetColumnNameAndTypeOfDataStatic() {

    	// Clears names and types only. Cell values and both key trackers are kept.
    	_pseudoColumnName_.Clear();
    	_pseudoColumnTypeOfData_.Clear();
    }

    public static void ResetCellDataAndTypeOfDataStatic() {

    	// All four cell-side dictionaries are cleared together so the trackers never point at
    	// cells that no longer exist.
    	_pseudoCellData_.Clear();
    	_pseudoCellTypeOfData_.Clear();
    	_keyForPseudoCellData_.Clear();
    	_keyForPseudoCellTypeOfData_.Clear();
    }

    public static string GetCellData(string cellKeyString) {

      string stringValue = string.Empty;

      // TryGetValue throws ArgumentNullException for a null key, and nothing here catches it.
      bool valueFound = _pseudoCellData_.TryGetValue(cellKeyString, out stringValue);
      
      if(valueFound == true) {

        return stringValue;

      } else {

        // The text "NULL" is returned for a missing key, so a cell that really holds "NULL" cannot
        // be told apart from an absent one.
        return "NULL";
      }
    }

    /// ///////////////////////////////////////////////////////////////////////
    /// ///////////////////////////////////////////////////////////////////////
    /// ///////////////////// NON STATIC /////////////////////////
    /// ////////////////////////////////////////////////////////////////////
    /// //////////////////////////////////////////////////////////////////


    public void ResetRowNameAndTypeOfData() {

    	_pseudoColumnName_.Clear();
    	_pseudoColumnTypeOfData_.Clear();
    }

    //Removes all elements out of the all the two dictionaries containing the important pseudodata the program is using.
    public void ResetCellDataAndTypeOfData() {

    	_pseudoCellData_.Clear();
    	_pseudoCellTypeOfData_.Clear();
    	_keyForPseudoCellData_.Clear();
    	_keyForPseudoCellTypeOfData_.Clear();
    }

    //Use this method to free up resources when the framework is no longer in use.
    public void CloseDDatabase() {

        // Only the dictionaries are cleared. Path, table name, database name and counters keep
        // their values.
        ResetRowNameAndTypeOfData();
        ResetCellDataAndTypeOfData();
    }

    //Use this method to free up resources when the framework is no longer in use.
    public static void CloseDDatabaseStatic() {

        ResetColumnNameAndTypeOfDataStatic();
        ResetCellDataAndTypeOfDataStatic();
    }

    public void SetCurrentDataRow(int userRow) {

      currentDataRow = userRow;
    }

    public int GetCurrentDataRow() {

     return currentDataRow;

    }

    public static string GetCurrentDDatabasePathStatic() {

      return pathDDatabase;

    }

    public static void SetCurrentDDatabasePathStatic(string pathDDatabaseString) {

    	pathDDatabase = pathDDatabaseString;
    }

    public string GetCurrentDDatabasePath() {

      return pathDDatabase;

    }

    public void SetCurrentDDatabasePath(string pathDDatabaseString) {

      pathDDatabase = pathDDatabaseString;
    }

    public static void SetCurrentDataRowStatic(int userRow) {

      currentDataRow = userRow;
    }

    public static int GetCurrentDataRowStatic() {

     return currentDataRow;

    }

    public void SetCurrentDataColumn(int userColumn) {

      currentDataColumn = userColumn;
    }

    public int GetCurrentDataColumn() {

     return currentDataColumn;

    }

    public static void SetCurrentDataColumnStatic(int userColumn) {

      currentDataColumn = userColumn;
    }

    public static int GetCurrentDataColumnStatic() {

     return currentDataColumn;

    }

    /// <summary>
    /// ~ ~ ~ ~ Returns a string value represnting a ROW DATA Key. 
    /// We send in the current databaseName,currentTableName and
    /// columnNumberInt to help create the key.
    /// ~ ~ ~ ~.</summary>
    /// <param name="currentDatabaseName">The current name of the database the framework is using.</param>
    /// <param name="currentTableName">The current table name the framework is querying.</param>///
    /// <param name="columnNumberInt">The current column number the framework is examining.</param>///
    /// <returns>Returns a string value represnting a ROW DATA Key. 
    /// </returns>
    public string GetRowDataKey(string currentDatabaseName, string currentTableName, int columnNumberInt) {
     
      // Example: ("D", "T", 2) gives "D[@-_^@]tableName=T[-]ColumnNumber=2[@_@]". The trailing
      // "[@_@]" keeps ColumnNumber=1 and ColumnNumber=12 from matching each other as prefixes.
      string rowDataKey = currentDatabaseName + "[@-_^@]" + "tableName=" + currentTableName + "[-]" + "ColumnNumber=" + columnNumberInt + "[@_@]";
      return rowDataKey;
    }

    /// <summary>
    /// ~ ~ ~ ~ Returns a string value represnting a ROW DATA Key. 
    /// We send in the current databaseName,currentTableName and
    /// columnNumberInt to help create the key.
    /// ~ ~ ~ ~.</summary>
    /// <param name="currentDatabaseName">The current name of the database the framework is using.</param>
    /// <param name="currentTableName">The current table name the framework is querying.</param>///
    /// <param name="columnNumberInt">The current column number the framework is examining.</param>///
    /// <returns>Returns a string value represnting a ROW DATA Key.
    /// </returns>
    public static string GetRowDataKeyStatic(string currentDatabaseName, string currentTableName, int columnNumberInt) {
     
      string rowDataKey = currentDatabaseName + "[@-_^@]" + "tableName=" + currentTableName + "[-]" + "ColumnNumber=" + columnNumberInt + "[@_@]";
      return rowDataKey;
    }

    /// <summary>
    /// ~ ~ ~ ~ Returns a string value represnting a ROW TYPE OF DATA Key. 
    /// We send in the current databaseName,currentTableName and
    /// columnNumberInt to help create the key.
    /// ~ ~ ~ ~.</summary>
    /// <param name="currentDatabaseName">The current name of the database the framework is using.</param>
    /// <param name="currentTableName">The current table name the framework is querying.</param>///
    /// <param name="columnNumberTypeOFData">The current column number the framework is examining.</param>///
    /// <returns>Returns a string value represnting a ROW TYPE OF DATA Key. 
    /// </returns>
    public string GetRowTypeOfDataKey(string currentDatabaseName, string currentTableName, int columnNumberTypeOFData) {
     
      // Differs from the row data key only in the marker "[@^_-@]" after the database name, so a
      // data key and a type key for the same column are never equal.
      string rowTypeOfDataKey = currentDatabaseName + "[@^_-@]" + "tableName=" + currentTableName + "[-]" + "ColumnNumber=" + columnNumberTypeOFData + "[@_@]";
      return rowTypeOfDataKey;
    }

    /// <summary>
    /// ~ ~ ~ ~ Returns a string value represnting a ROW TYPE OF DATA Key. 
    /// We send in the current databaseName,currentTableName and
    /// columnNumberTypeOFData to help create the key.
    /// ~ ~ ~ ~.</summary>
    /// <param name="currentDatabaseName">The current name of the database the framework is using.</param>
    /// <param name="currentTableName">The current table name the framework is querying.</param>///
    /// <param name="columnNumberTypeOFData">The current column number the framework is examining.</param>///
    /// <returns>Returns a string value represnting a ROW TYPE OF DATA Key.
    /// </returns>
    public static string GetRowTypeOfDataKeyStatic(string currentDatabaseName, string currentTableName, int columnNumberTypeOFData) {
     
      string rowTypeOfDataKey = currentDatabaseName + "[@^_-@]" + "tableName=" + currentTableName + "[-]" + "ColumnNumber=" + columnNumberTypeOFData + "[@_@]";
      return rowTypeOfDataKey;
    }


    /// <summary>
    /// ~ ~ ~ ~ Returns a string value represnting a CELL DATA Key. 
    /// We send in the current databaseName,currentTableName and
    /// columnNumberTypeOFData to help create the key along with the rowNumber.
    /// ~ ~ ~ ~.</summary>
    /// <param name="currentDatabaseName">The current name of the database the framework is using.</param>
    /// <param name="currentTableName">The current table name the framework is querying.</param>///
    /// <param name="columnNumberTypeOFData">The current column number the framework is examining.</param>///
    /// <returns>Returns a string value represnting a CELL DATA Key. 
    /// </returns>
    public string GetCellDataKey(string currentDatabaseName, string currentTableName, int columnNumber, int rowNumber) {
     
      // Example: ("D", "T", 1, 2) gives "D[@+_+@]T[@-_+@]ColumnNumber=1[@+_-@]RowNumber=2[@_@]".
      // The first int always lands after "ColumnNumber=" and the second after "RowNumber=".
      string cellDataKey = currentDatabaseName + "[@+_+@]" + 
                           currentTableName + "[@-_+@]" + "ColumnNumber=" + columnNumber + "[@+_-@]" + 
                           "RowNumber=" + rowNumber + "[@_@]";
      return cellDataKey;
    }

    /// <summary>
    /// ~ ~ ~ ~ Returns a string value represnting a CELL DATA Key. 
    /// We send in the current databaseName,currentTableName and
    /// rowNumberTypeOfData to help create the key along with the ColumnNumber.
    /// ~ ~ ~ ~.</summary>
    /// <param name="currentDatabaseName">The current name of the database the framework is using.</param>
    /// <param name="currentTableName">The current table name the framework is querying.</param>///
    /// <param name="rowNumberTypeOfData">The current row number the framework is examining.</param>///
    /// <returns>Returns a string value represnting a CELL DATA Key. 
    /// </returns>
    public static string GetCellDataKeyStatic(string currentDatabaseName, string currentTableName, int columnNumber, int rowNumber) {
     
      // Must stay character-for-character identical to GetCellDataKey. Stored keys built by one
      // are looked up with the other.
      string cellDataKey = currentDatabaseName + "[@+_+@]" + 
                           currentTableName + "[@-_+@]" + "ColumnNumber=" + columnNumber + "[@+_-@]" + 
                           "RowNumber=" + rowNumber + "[@_@]";
      return cellDataKey;
    }

    /// <summary>
    /// ~ ~ ~ ~ Returns a string value represnting a CELL TYPE OF DATA Key. 
    /// We send in the current databaseName,currentTableName and
    /// columnNumberTypeOFData to help create the key along with the rowNumber.
    /// ~ ~ ~ ~.</summary>
    /// <param name="currentDatabaseName">The current name of the database the framework is using.</param>
    /// <param name="currentTableName">The current table name the framework is querying.</param>///
    /// <param name="columnNumberTypeOFData">The current column number the framework is examining.</param>///
    /// <returns>Returns a string value represnting a CELL TYPE OF DATA Key. 
    /// </returns>
    public string GetCellTypeOfDataKey(string currentDatabaseName, string currentTableName, int rowNumberTypeOfData, int columnNumberTypeOfData) {
     
      // The first int is written after "ColumnNumber=" and the second after "RowNumber=",
      // regardless of the parameter names. Callers such as CommitCellDataStatic pass the same
      // order they use for GetCellDataKeyStatic, so the data key and the type key of a cell line
      // up.
      string cellTypeOfDataKey = currentDatabaseName + "[@*_*@]" + 
                                 currentTableName + "[@-_*@]" + "ColumnNumber=" + rowNumberTypeOfData + "[@*_-@]" + 
                                 "RowNumber=" + columnNumberTypeOfData + "[@_@]";
      return cellTypeOfDataKey;
    }

    /// <summary>
    /// ~ ~ ~ ~ Returns a string value represnting a CELL DATA Key. 
    /// We send in the current databaseName,currentTableName and
    /// rowNumberTypeOfData to help create the key along with the ColumnNumber.
    /// ~ ~ ~ ~.</summary>
    /// <param name="currentDatabaseName">The current name of the database the framework is using.</param>
    /// <param name="currentTableName">The current table name the framework is querying.</param>///
    /// <param name="rowNumberTypeOfData">The current row number the framework is examining.</param>///
    /// <returns>Returns a string value represnting a CELL DATA Key. 
    /// </returns>
    public static string GetCellTypeOfDataKeyStatic(string currentDatabaseName, string currentTableName, int rowNumberTypeOfData, int columnNumberTypeOfData) {
     
      // Its three markers are the "*" forms of the "+" markers in GetCellDataKeyStatic.
      // ConvertCellKeyToCellTypeOfData depends on that one-to-one mapping.
      string cellTypeOfDataKey = currentDatabaseName + "[@*_*@]" + 
                                 currentTableName + "[@-_*@]" + "ColumnNumber=" + rowNumberTypeOfData + "[@*_-@]" + 
                                 "RowNumber=" + columnNumberTypeOfData + "[@_@]";
      return cellTypeOfDataKey;
    }


    // Converts a CELL DATA KEY into a CELL TYPE OF DATA KEY. This is useful after using another method that
    // only returns CELL DATA KEYS, and you would like to use those keys to get the TypeOfData Associated with 
    // the Cell. This method allows you to do it.
    public static string ConvertCellKeyToCellTypeOfData(string cellDataKey) {

    	// Example: "D[@+_+@]T[@-_+@]ColumnNumber=1[@+_-@]RowNumber=2[@_@]" becomes
    	// "D[@*_*@]T[@-_*@]ColumnNumber=1[@*_-@]RowNumber=2[@_@]", which is what
    	// GetCellTypeOfDataKeyStatic("D", "T", 1, 2) builds.
    	string convertedString = cellDataKey;
    	convertedString = convertedString.Replace("[@+_+@]","[@*_*@]");
    	convertedString = convertedString.Replace("[@-_+@]","[@-_*@]");
    	convertedString = convertedString.Replace("[@+_-@]","[@*_-@]");
    	// Spaces are removed as well, so the result only matches a stored type key when the
    	// database and table names contain no spaces.
    	convertedString = convertedString.Replace(" ", string.Empty);

    	return convertedString;
    }

    /// <summary>
    /// ~ ~ ~ ~ Returns a string value associated with the tKey(Key) from _pseudoCellTypeOfData_.~ ~ ~ ~.
    /// </summary>
    /// <param name="tKey">Key. The dictionary name where the string is found.</param>
    /// <returns>Returns a string value associated with the tKey(Key) from _pseudoCellTypeOfData_. 
    /// or Returns the string "NULL".
    /// </returns>
    public string GetCellTypeOfDataAssociatedWithKey(string tKey) {
      
      string stringValue = string.Empty;

      // Reads the type-of-data dictionary, not the cell value dictionary.
      bool valueFound = _pseudoCellTypeOfData_.TryGetValue(tKey, out stringValue);
      
      if(valueFound == true) {

        return stringValue;

      } else {

        return "NULL";
      }
      
    }

    /// <summary>
    /// ~ ~ ~ ~ Returns a string value associated with the tKey(Key) from _pseudoCellTypeOfData_.~ ~ ~ ~.
    /// </summary>
    /// <param name="tKey">Key. The dictionary name where the string is found.</param>
    /// <returns>Returns a string value associated with the tKey(Key) from _pseudoCellTypeOfData_. 
    /// or Returns the string "NULL".
    /// </returns>
    public static string GetValueAssociatedWithKey(string tKey) {
      
      string stringValue = string.Empty;

      // Despite its general name, this looks up cell types, not cell values.
      bool valueFound = _pseudoCellTypeOfData_.TryGetValue(tKey, out stringValue);
      
      if(valueFound == true) {

        return stringValue;

      } else {

        return "NULL";
      }
    }

    public void SetPseudoDatabaseName(string pseudoDatabaseName) {

      try {
          _pseudoDatabaseName_ = pseudoDatabaseName;
      } catch(System.Exception error) {
        Debug.Log("ErroSystem.Exception error: " + error.Message);
      }
    }

    /// <summary>
    /// ~ ~ ~ ~ Returns a true or false value. True if the cell contains the string provided. False if it doesn't.
    /// </summary>
    /// <param name="cellKeyString">The dictionary key(tKey). The dictionary name where the string is found.</param>
    /// <param name="currentUserInput">The string being checked against the contents within the cell.</param>//
    /// <returns>Returns true or false.
    /// </returns>
    public static bool RowCellIsContainString(string cellKeyString, string currentUserInput) {

      try {   

          string stringValue = string.Empty;
          //If the relative file path is stored in the cell, we switch to the name because the user would
          //like to search the name.
          string fileName = string.Empty;

          bool valueFound = _pseudoCellData_.TryGetValue(cellKeyString, out stringValue);
          
          if(valueFound == true) {
          
            // We check for the "@_" and "_@" tags to see if we are dealing with a path. If so,
            //we simply return the file name.
            if(stringValue.Contains("@_") && stringValue.Contains("_@")) {

              // Values carrying both "@_" and "_@" are searched by file name only. For example,
              // "@_Audio_Uni_@Assets/Resources/Sounds/Boom.wav" is searched as "Boom", so folder
              // names and the extension never match.
              fileName = GetFileName(stringValue);
            } else {

              fileName = stringValue;
            }

            // Ordinal and case-sensitive. An empty input matches every existing cell.
            if(fileName.Contains(currentUserInput)) {

              return true;
            }

            return false;

          } else {

            return false;
          }

      }catch(System.Exception error) {
        Debug.Log("ErroSystem.Exception error: " + error.Message);

        // Exceptions, such as a null key or a null input, give false after logging.
        return false;
      }

    }

    /// <summary>
    /// ~ ~ ~ ~ Returns the end part of a file path. EXample: FilePath="/users/files/hello[@I_PK_@]".
    /// The method returns only the file after the "/" symbol: FilePath="hello[@I_PK_@]". ~ ~ ~ ~.</summary>
    /// <param name="fileGpsName">The filepath for the object that must be stripped.</param>///
    /// <returns>A string. The string after the "/" and before the first "." meaning the just the name. 
    /// Example: Filepath: /files/folder/help.png.
    /// Returns: help
    /// </returns>
    public static string GetFileName(string fileGpsName) {
    	// Keeps the text after the most recent '/' and stops at the first '.' after it. For
    	// example, "/files/folder/help.png" gives "help", and a value without '.' gives everything
    	// after the last '/'. The extension must go, because Resources.Load paths carry none.
    	string path = string.Empty;
        string searchPattern = "/";

        for (int i = 0; i < (fileGpsName.Length); i++) {

            if (fileGpsName[i].ToString() == searchPattern) {

                path = string.Empty;

            } else if (fileGpsName[i] == '.') {

                // A '.' in a folder name ends the scan early. For example, "/a.b/c.png" gives "a".
                return path;

            } else {

                path = path + fileGpsName[i];

            }
        }

        fileGpsName = path;
        return fileGpsName;
    }

    //Checks that a primaryKey being inserted is not already in use. Only returns an integer value.
    //Example use to check that a primaryKey going to be inserted incell(i,1) does not exist in the database table.
    //use "RowCellIsEqualToInt" to compare the integer value to all other primary keys in the database.
    public static bool IsDuplicatePrimaryKey(int currentUserInput, int rowNumberInt) {

      try {

        // Walks every record's cell at the fixed first key int rowNumberInt. It returns true on
        // the first cell whose integer equals the input.
        int totalRecordsCount = GetTotalRecords();
        string databaseName = GetDatabaseName();
        string tableName = GetCurrentTableName();

        string cellKeyString = string.Empty;

        for (int i = 0; i < totalRecordsCount; i++) {

            // rowNumberInt fills "ColumnNumber=" and i fills "RowNumber=", so the walk varies the
            // record and keeps the first int fixed.
            cellKeyString = GetCellDataKeyStatic(databaseName, tableName, rowNumberInt, i);

                if (IsRowCellEqualToIntInput(cellKeyString, currentUserInput.ToString())) {

                    return true;
                }

        }

        return false;

      }catch(System.Exception error) {
        Debug.Log("ErroSystem.Exception error: " + error.Message);

        // Any exception is reported as "not a duplicate".
        return false;
      }

    }

    /// <summary>
    /// ~ ~ ~ ~ Determines if an integer you specify is in fact located in the cell you specify.
    /// Example: IsRowCellInt(cell.key, 6). Will return true if the cell contains the value 6. False
    /// if it does not. Useful for when doing checks for duplicate values when primary key is not
    /// in use.
    ///
    /// ~ ~ ~ ~.</summary>
    /// <param name="cellKeyString">The cell.key representing the exact location where the target value
    /// is to be stored.</param>
    /// <param name="currentUserInput">Integer. The value we would like to store in the table.</param>///
    /// <returns>A boolean value. 'True' if Integer exists, 'False' if it does not.
    /// </returns>
    public static bool IsRowCellEqualToIntInput(string cellKeyString, string currentUserInput) {

        try {
          
          string stringValue = string.Empty;
          // Convert.ToInt32 turns a null input into 0 and throws on text or overflow. The throw is
          // caught below and gives false.
          int convertedInput = Convert.ToInt32(currentUserInput);

          bool valueFound = _pseudoCellData_.TryGetValue(cellKeyString, out stringValue);
          
          if(valueFound == true) {

            // A cell that does not hold an integer throws here and also yields false, so such
            // cells never count as equal.
            int convertString = Convert.ToInt32(stringValue);

            if(convertString == convertedInput) {
             return true;
            }

            return false;

          } else {

            return false;
          }

        }catch(System.Exception error) {
          Debug.Log("ErroSystem.Exception error: " + error.Message);

          return false;
        }
    }

    /// <summary>
    /// ~ ~ ~ ~ Checks to see if the specified the current row number provided, occupies a cell that also contains the integer value provided.
    /// Example: 
    /// this will return true if the Integer provided, is found in any cell located in row 2. The method will iterate
    /// through all of the cell keys in row 2 and compare to see if the expected integer value is found.
    /// NOTE: Last index of method searches for a cell containing both the value and the cellKey: IsKeyRowCellGreaterToIntInput(2, 4);
    /// you can type in the complete cell.Key to find a more specific cell to search for this type of integer comparison. 
    /// Example: IsKeyRowCellGreaterToIntInput("db[@_DDB_@]MyDatabase[@-_^@]tableName=MyDataStore[-]ColumnNumber=1[@_@]", 4);
    /// The above expression is more specific, but also means you need to know and be able to type the exact location of the cell.key that you would like
    /// to compare the integer against. That was just an example how it might be used.</summary>
    /// <param name="currentRowNumber">int. Row number. This is the row where all checks are performed in.</param>
    /// <param name="currentUserInput">int. The integer value we would like to compare against any cell contents found in row 2</param>///
    /// <returns>A boolean value. 'True' if said string value exists. 'False' if said string value does not exist.
    /// </returns>
    public static bool IsKeyRowCellGreaterToIntInput(int currentRowNumber, string currentUserInput) {

      string databaseName = GetDatabaseName();
      string tableName = GetCurrentTableName();
      int totalRecordsCount = GetTotalRecords(); 
      string cellKeyString = string.Empty;

      // Returns true as soon as any record's cell at the given first key int is greater.
      // Conversion errors inside the check count as false for that cell.
      for (int i = 0; i < totalRecordsCount; i++) {

        cellKeyString = GetCellDataKeyStatic(databaseName, tableName, currentRowNumber, i);

        if (IsRowCellGreaterToIntInput(cellKeyString, currentUserInput)) {

            return true;

        }
      }

      return false;
    }
     
    /// <summary>
    /// ~ ~ ~ ~ Determines if the integer stored at the specified CellKey is less than the integer you specify.
    /// Example input: IsRowCellLessThanIntInput("db[@_DDB_@]MyDatabase[@-_^@]tableName=MyDataStore[-]ColumnNumber=1[@_@]", "3").
    /// ~ ~ ~ ~.</summary>
    /// <param name="cellKeyString">A specific cell.key representing the exact location of a cell.</param>
    /// <param name="currentUserInput">int value. The integer value the cell contents are compared against.</param>///
    /// <returns>A boolean value. 'True' if the cell value is less than the input. 'False' otherwise.
    /// </returns>
    public static bool IsRowCellLessThanIntInput(string cellKeyString, string currentUserInput) {

        try {

          string stringValue = string.Empty;
          int convertedInput = Convert.ToInt32(currentUserInput);

          bool valueFound = _pseudoCellData_.TryGetValue(cellKeyString, out stringValue);
          
          if(valueFound == true) {

            int convertString = Convert.ToInt32(stringValue);

            if(convertString < convertedInput) {
             return true;
            }

            return false;

          } else {

            return false;
          }

        }catch(System.Exception error) {
          Debug.Log("ErroSystem.Exception error: " + error.Message);

          return false;
        }
    }
    /// <summary>
    /// ~ ~ ~ ~ Determines if an integer (firstUserInput) you specify exists within the specified 
    /// CellKey in between another integer you specify (secondUserInputInt). This method is similar to IsRowCellLessThen..."
    /// except in this instance, the value contained in the cell.Key must be between the firstUserInput and the secondUserInput.
    /// Meaning the value must be greater than the firstUserInput and must be less than the secondUserInput.
    /// Example: IsRowCellInBetweenInput("db[@_DDB_@]MyDatabase[@-_^@]tableName=MyDataStore[-]ColumnNumber=1[@_@]", 3, 7). 
    /// If the value exists at the cellKey: "db[@_DDB_@]MyDatabase[@-_^@]tableName=MyDataStore[-]ColumnNumber=1[@_@]",
    /// then the method would return a true. You can se that the value of 5, is in between the two inputs. If it
    /// does not exist, the method will return a false.
    /// ~ ~ ~ ~.</summary>
    /// <param name="cellKeyString">A specific cell.key representing the exact location of a cell.</param>
    /// <param name="firstUserInput">int value. The specific integer value representing the beginning of the range. NOTE: The contents in the cell must be
    /// greater than this value.</param>///
    /// <param name="secondUserInputInt">int value. The specific integer value representing the end of the range. NOTE: The contents in the cell must be
    /// less than this value.</param>///
    /// <returns>A boolean value. 'True' if integer value, in fact, exists in specified.CellKey. 'False' if no such value exists.
    /// </returns>
    public static bool IsRowCellInBetweenInput(string cellKeyString, int firstUserInput, int secondUserInputInt) {

      try {

        string stringValue = string.Empty;

        bool valueFound = _pseudoCellData_.TryGetValue(cellKeyString, out stringValue);
          
          if(valueFound == true) {

            int convertString = Convert.ToInt32(stringValue);

            // Both bounds are exclusive. With 3 and 7, a cell of 5 gives true, while 3 or 7 give
            // false.
            if(convertString > firstUserInput && convertString < secondUserInputInt) {
             return true;
            }

            return false;

          } else {

            return false;
          }

      }catch(System.Exception error) {
        Debug.Log("ErroSystem.Exception error: " + error.Message);

        return false;
      }
    }

    //Checks to see if a cell contents are less then or equal to an (integer) value.
    //Example use to check that a primaryKey going to be inserted incell(i,1) is < 5 then retreive it.
    //use "RowCellIsContainString" to search for a specific primary key (integer value) to substitute in.
    //usage IsRowCellLessThanOrEqualToIntInput(cell.key, "4");
    //returns a true or false value.
    public static bool IsRowCellLessThanOrEqualToIntInput(string cellKeyString, string currentUserInput) {

        try {
          
          string stringValue = string.Empty;
          int convertedInput = Convert.ToInt32(currentUserInput);

          bool valueFound = _pseudoCellData_.TryGetValue(cellKeyString, out stringValue);
          
          if(valueFound == true) {

            int convertString = Convert.ToInt32(stringValue);

            // Inclusive, unlike IsRowCellLessThanIntInput. A cell equal to the input gives true.
            if(convertString <= convertedInput) {
             return true;
            }

            return false;

          } else {

            return false;
          }

        }catch(System.Exception error) {
          Debug.Log("ErroSystem.Exception error: " + error.Message);

          return false;
        }
    }

    //Checks to see if a cell contents are greater then specified value. Example use to check that a primaryKey going to be inserted incell(i,1) is > 20 then retreive it.
    //use "RowCellIsContainString" to search for a specific primary key (integer value) to substitute in.
    //usage IsRowCellGreaterToIntInput(cell.key,4);
    //returns a true or false value.
    public static bool IsRowCellGreaterToIntInput(string cellKeyString, string currentUserInput) {

        try {

          string stringValue = string.Empty;
          int convertedInput = Convert.ToInt32(currentUserInput);

          bool valueFound = _pseudoCellData_.TryGetValue(cellKeyString, out stringValue);
          
          if(valueFound == true) {

            int convertString = Convert.ToInt32(stringValue);

            if(convertString > convertedInput) {
             return true;
            }

            return false;

          } else {

            return false;
          }

        }catch(System.Exception error) {
          Debug.Log("ErroSystem.Exception error: " + error.Message);
          
          return false;
        }
    }

    //Checks to see if a cell contents are greater then or equal to an (integer) value.
    //Example use to check that a primaryKey going to be inserted incell(i,1) is >= 5 then retreive it.
    //use "RowCellIsContainString" to search for a specific primary key (integer value) to substitute in.
    //usage IsRowCellGreaterThanOrEqualToIntInput(cell.key, "4");
    //returns a true or false value.
    public static bool IsRowCellGreaterThanOrEqualToIntInput(string cellKeyString, string currentUserInput) {

        try {

          string stringValue = string.Empty;
          int convertedInput = Convert.ToInt32(currentUserInput);

          bool valueFound = _pseudoCellData_.TryGetValue(cellKeyString, out stringValue);
          
          if(valueFound == true) {

            int convertString = Convert.ToInt32(stringValue);

            // Inclusive: a cell equal to the input gives true.
            if(convertString >= convertedInput) {
             return true;
            }

            return false;

          } else {

            return false;
          }

        }catch(System.Exception error) {
          Debug.Log("ErroSystem.Exception error: " + error.Message);
          
          return false;
        }
    }

    //Rather then returning a Queue of all texts within a column. You could return a queue of all two gui texts
    //values, or a three all three... and so on.
    //Place all returned values in a queue call returnString or something... Then after the call, create as many strings as you expect
    //are being returned. string x, string y.. and so on until the total number of gui texts needed are returned.
		public static Queue GetQueueOfColumnOfData(string database, string tableNameString, int columnNumber, int index) {

				Queue queueOfOneData = new Queue();
				string rowResult = string.Empty;
			
				// Only a single-field table produces output. Each pass enqueues rowOfData[index],
				// so the queue holds exactly one value. With more fields it stays empty and only
				// currentRowIndex is logged.
				int totalFieldsCount = GetTotalFields();

				//This will always return the current row.
				int currentRowIndex = (totalFieldsCount*columnNumber);
				GUIContent[] rowOfData = GetCellData();

				// Basicially, if there is only one field in a table, we simply store and return the cell contents.
				for (int i = 0; i < totalFieldsCount; i++) {
						
						if(totalFieldsCount == 1) {
							
							rowResult = rowOfData[index].text;
							queueOfOneData.Enqueue(rowResult);

						} else {

							Debug.Log("currentRowIndex=" + currentRowIndex);
						}

				}

				return queueOfOneData;
		}

		//Populates an array of rotations.
		public static Queue EnQueueColumnOfRotationData(string database, string tableNameString, int rowNumber) {

			  string cellKeyString;

                int totalRecordsCount = GetTotalRecords();

				Queue queueOfRotationData = new Queue();

      			for (int i = 0; i < totalRecordsCount; i++) {
  				
  					cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);
				   	// A missing cell becomes Quaternion.identity, so the queue always holds one
				   	// entry per record in record order.
				   	queueOfRotationData.Enqueue(EnQueueColumnOfRotationLogic(cellKeyString));

          		}

				return queueOfRotationData;
		}

		public static Queue EnQueueColumnOfRotationDataByPattern(string database, string tableNameString, int rowNumber, string stringPattern) {

			  string cellKeyString;
      		  string stringValue = string.Empty;
  			
                int totalRecordsCount = GetTotalRecords();

				Queue queueOfRotationData = new Queue();
				Quaternion rotationData;
				
      			for (int i = 0; i < totalRecordsCount; i++) {
  				
  					cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);

  					if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {

            		  string fileName = stringValue;

            		  // The pattern is matched against the raw cell value, tag included, not
            		  // against a file name.
            		  if(fileName.Contains(stringPattern)) {

            		    rotationData = SetRotation_X_Y_Z_Input(fileName);
				   	    queueOfRotationData.Enqueue(rotationData);
            		  }

          			}

          		}

				return queueOfRotationData;
		}

		//Populates an array of rotations whose primary key lies between the limits you specify.
		public static Queue EnQueueColumnOfRotationDataByPrimaryKey( string database, string tableNameString, int rowNumber, string currenOperationType, int lowerLimit, int upperLimit) {

        GUIContent[] rowOfVecttorData = GetCellData();
        int currentPrimaryKey = GetIntegerPrimaryKeyRowNumberStatic();

        if(currentPrimaryKey > -1) {

            string cellKeyString;
  			        
            int totalFieldsCount = GetTotalFields();
            int totalRecordsCount = GetTotalRecords();
              
            
            // Walks the key column record by record. With F fields and the key at position p,
            // record n's key is at p + n*F. For example, p=0 and F=3 read 0, 3, 6.
            int primaryKeyIndex = currentPrimaryKey;

            Queue queueOfRotationData = new Queue();

      			for (int i = 0; i < totalRecordsCount; i++) {

      			  // The key cell must hold an integer. Anything else throws out of this method,
      			  // since no handler is present.
      			  int currentPrimary = Convert.ToInt32(rowOfVecttorData[primaryKeyIndex].text);

  				  // rowNumber is the fixed first int of the key, after "ColumnNumber=", and i
  				  // supplies the record after "RowNumber=".
  				  cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);
  					
  					// Only "Between" is acted on, with bounds exclusive. Any other text enqueues
  					// nothing but still advances the walk.
  					if(currenOperationType == "Between") {

  						// Exclusive bounds: with 3 and 7, keys 4, 5 and 6 pass, while 3 and 7 do
  						// not.
  						if(currentPrimary > lowerLimit && currentPrimary < upperLimit) {

              			 queueOfRotationData.Enqueue(EnQueueColumnOfRotationLogic(cellKeyString));
              			} 

  					}

                    // Must advance on every record, matched or not, or the key read would fall out
                    // of step with i.
                    primaryKeyIndex = primaryKeyIndex + totalFieldsCount;

          	  }

            
                return queueOfRotationData;
        } else {

            // Without a primary-key column this overload returns null, not an empty queue.
            return null;
        }


		}

		//This version of the method limits the operations you can perform against the primaryKey values we're
		//checking.
		public static Queue EnQueueColumnOfRotationDataByPrimaryKey( string database, string tableNameString, int rowNumber, string currenOperationType, int lowerLimit) {

        GUIContent[] rowOfRotationData = GetCellData();
        int currentPrimaryKey = GetIntegerPrimaryKeyRowNumberStatic();

        if(currentPrimaryKey > -1) {

            string cellKeyString;
  			        
            int totalFieldsCount = GetTotalFields();
            int totalRecordsCount = GetTotalRecords();
              
            
            int primaryKeyIndex = currentPrimaryKey;

            Queue queueOfRotationData = new Queue();

      			for (int i = 0; i < totalRecordsCount; i++) {

      			  int currentPrimary = Convert.ToInt32(rowOfRotationData[primaryKeyIndex].text);

  				  cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);
  					
  					// Operation names are compared exactly and case-sensitively. An unrecognised
  					// name matches nothing.
  					if(currenOperationType == "Equals") {

  						if(currentPrimary == lowerLimit) {

              				queueOfRotationData.Enqueue(EnQueueColumnOfRotationLogic(cellKeyString));
              			} 
  					} else if(currenOperationType == "Contains") {
  						// Compares decimal text. lowerLimit 2 matches keys 2, 12 and 120, and a
  						// negative limit includes its '-' sign.
  						if(currentPrimary.ToString().Contains(lowerLimit.ToString())) {

              				queueOfRotationData.Enqueue(EnQueueColumnOfRotationLogic(cellKeyString));
              			} 
  					} else if(currenOperationType == "Greater") {
  						if(currentPrimary > lowerLimit ) {

              				queueOfRotationData.Enqueue(EnQueueColumnOfRotationLogic(cellKeyString));
              			} 
  					} else if(currenOperationType == "GreaterThanOrEqual") {
  						if(currentPrimary >= lowerLimit ) {

              				queueOfRotationData.Enqueue(EnQueueColumnOfRotationLogic(cellKeyString));
              			} 
  					} else if(currenOperationType == "LessThan") {
  						if(currentPrimary < lowerLimit ) {

              				queueOfRotationData.Enqueue(EnQueueColumnOfRotationLogic(cellKeyString));
              			} 
  					} else if(currenOperationType == "LessThanOrEqual") {
  						if(currentPrimary <= lowerLimit ) {

              				queueOfRotationData.Enqueue(EnQueueColumnOfRotationLogic(cellKeyString));
              			} 
  					}
                    
                    primaryKeyIndex = primaryKeyIndex + totalFieldsCount;

          	  }

            
                return queueOfRotationData;
        } else {

            // Returns null when the table has no INTEGER_PRIMARY_KEY column.
            return null;
        }

		}

		//Converts the contents of one cell into a rotation, or returns the identity rotation if the cell does not exist.
		public static Quaternion EnQueueColumnOfRotationLogic(string cellKeyString) {
							string stringValue = string.Empty;
							Quaternion rotationData;

					if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {

            		   string fileName = stringValue;
				       rotationData = SetRotation_X_Y_Z_Input(fileName);

          			} else {

          			 // A missing cell gives Quaternion.identity rather than failing, so callers
          			 // cannot tell it from a stored zero rotation.
          			 rotationData = Quaternion.identity;
          			}

				return rotationData;
		}

    //This method takes a string that represents a rotation value in using the following syntax: @_Rotation_Uni_@(-106.07,-0.24,178.32)
    //and converts it into a Quaternion. It was not hard to convert or extract these values, what was much, much harder was getting the rotationValue after colliding
    //with an object. Working with quaternions and rotations can get one pretty confused. lol.
    public static Quaternion SetRotation_X_Y_Z_Input(string currentPosition) {

        // Expects the tag, then "(x,y,z)", then a type word. For example,
        // "@_Rotation_Uni_@(10,20,30)Rotation" parses to x=10, y=20, z=30 with the type
        // "Rotation". Spaces are removed before parsing, so "( 10, 20 , 30 )" reads the same.
        currentPosition = currentPosition.Replace("@_Rotation_Uni_@", string.Empty);
        currentPosition = currentPosition.Replace(" ", string.Empty);

              int atComma = 0;

              string xRotation = string.Empty;
              string yRotation = string.Empty;
              string zRotation = string.Empty;
              string typeOfData = string.Empty;

               // atComma counts the parts passed: 0 is x, 1 is y, 2 is z up to ')', and 3 is the
               // trailing type word. A '(' is skipped wherever it appears.
               for (int i = 0; i < (currentPosition.Length); i++) {

                        if(currentPosition[i] == '(') {
                          continue;
                        } else {
                            
                            if(atComma == 0) {

                              if(currentPosition[i] == ',') {
                                atComma++;
                              } else {
                                xRotation = xRotation + currentPosition[i];
                              }

                            } else if(atComma == 1) {
                              
                              if(currentPosition[i] == ',') {
                                atComma++;
                              } else {
                                yRotation = yRotation + currentPosition[i];
                              }
                            } else if(atComma == 2) {

                              // Only the first ')' closes z. Any later ')' is dropped from the
                              // type word.
                              if(currentPosition[i] != ')') {
                                zRotation = zRotation + currentPosition[i];
                              } else {
                                atComma++;
                              }

                            } else {

                              // Characters after the closing parenthesis form typeOfData. With
                              // nothing after ')' the type stays empty and the result is the
                              // identity rotation.
                              if(currentPosition[i] != ')') {
                                typeOfData = typeOfData + currentPosition[i];
                              } 

                            }

                        }


                    }

                      float x = (float)Convert.ToDouble(xRotation);
                      float y = (float)Convert.ToDouble(yRotation);
                      float z = (float)Convert.ToDouble(zRotation);

                      //Starts as the identity rotation. Only becomes a rotation if the user passes in the right syntax.
                      Quaternion rotationValue = Quaternion.identity;
                        
                      // The comparison is exact and case-sensitive. Any other trailing text logs
                      // the message and returns Quaternion.identity.
                      if(typeOfData == "Rotation") {

                        // Assigning eulerAngles on the local copy builds the rotation from degrees
                        // about x, y and z.
                        rotationValue.eulerAngles = new Vector3(x, y, z);

                      } else {

                       Debug.Log("This row does not contain Rotation Data.");
                      }
 

                   return rotationValue;
 
    }


	//Populates an array of vectors.
	public static Queue EnQueueColumnOfVectorData(string database, string tableNameString, int rowNumber) {

			  string cellKeyString;
  		
              int totalRecordsCount = GetTotalRecords();

				Queue queueOfPrefabData = new Queue();
				Vector3 currentVectorValue;

      			for (int i = 0; i < totalRecordsCount; i++) {
  				
  					cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);

  					// A missing cell becomes the zero vector, keeping one entry per record.
  					currentVectorValue = EnQueueColumnOfVectorLogic(cellKeyString);
				   	queueOfPrefabData.Enqueue(currentVectorValue);


          	}

              
		return queueOfPrefabData;
	}

	//Populates an array of vectors that meet the pattern you specify.
	public static Queue EnQueueColumnOfVectorDataByPattern(string database, string tableNameString, int rowNumber, string stringPattern) {

			  string cellKeyString;
      		  string stringValue = string.Empty;
  			
                int totalRecordsCount = GetTotalRecords();

				Queue queueOfVectorData = new Queue();
				
      			for (int i = 0; i < totalRecordsCount; i++) {
  				
  					cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);

  					if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {

            		  string fileName = stringValue;

            		  // Matched against the raw value, tag and numbers included. For example,
            		  // "Position" matches every position cell.
            		  if(fileName.Contains(stringPattern)) {

            		    Vector3 currentVectorValue = SetPosition_X_Y_Z_Input(fileName);
				   	    queueOfVectorData.Enqueue(currentVectorValue);
            		  }

          			}

          		}

				return queueOfVectorData;
	}

	//Populates an array of vectors.
	public static Queue EnQueueColumnOfVectorDataByPrimaryKey( string database, string tableNameString, int rowNumber, string currenOperationType, int lowerLimit, int upperLimit) {

        GUIContent[] rowOfVecttorData = GetCellData();
        int currentPrimaryKey = GetIntegerPrimaryKeyRowNumberStatic();
        Queue queueOfVectorData = new Queue();

        if(currentPrimaryKey > -1) {

            string cellKeyString;
  			        
            int totalFieldsCount = GetTotalFields();
            int totalRecordsCount = GetTotalRecords();
              
            
            int primaryKeyIndex = currentPrimaryKey;

      			for (int i = 0; i < totalRecordsCount; i++) {

      			  int currentPrimary = Convert.ToInt32(rowOfVecttorData[primaryKeyIndex].text);

  				  cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);
  					
  					if(currenOperationType == "Between") {

  						if(currentPrimary > lowerLimit && currentPrimary < upperLimit) {

              			 queueOfVectorData.Enqueue(EnQueueColumnOfVectorLogic(cellKeyString));
              			} 

  					}
                    
                    primaryKeyIndex = primaryKeyIndex + totalFieldsCount;

          	  }

            
                return queueOfVectorData;
        } else {

            // Unlike the rotation overloads, this one returns an empty queue when there is no
            // primary-key column.
            return queueOfVectorData;
        }


	}

	//This version of the method limits the operations you can perform against the primaryKey values we're
	//checking.
		public static Queue EnQueueColumnOfVectorDataByPrimaryKey( string database, string tableNameString, int rowNumber, string currenOperationType, int lowerLimit) {

        GUIContent[] rowOfVectorData = GetCellData();
        int currentPrimaryKey = GetIntegerPrimaryKeyRowNumberStatic();

        if(currentPrimaryKey > -1) {

            string cellKeyString;
  			        
            int totalFieldsCount = GetTotalFields();
            int totalRecordsCount = GetTotalRecords();
              
            
            int primaryKeyIndex = currentPrimaryKey;

            Queue queueOfVectorData = new Queue();

      			for (int i = 0; i < totalRecordsCount; i++) {

      			  int currentPrimary = Convert.ToInt32(rowOfVectorData[primaryKeyIndex].text);

  				  cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);
  					
  					if(currenOperationType == "Equals") {

  						if(currentPrimary == lowerLimit) {

              				queueOfVectorData.Enqueue(EnQueueColumnOfVectorLogic(cellKeyString));
              			} 
  					} else if(currenOperationType == "Contains") {
  						if(currentPrimary.ToString().Contains(lowerLimit.ToString())) {

              				queueOfVectorData.Enqueue(EnQueueColumnOfVectorLogic(cellKeyString));
              			} 
  					} else if(currenOperationType == "Greater") {
  						if(currentPrimary > lowerLimit ) {

              				queueOfVectorData.Enqueue(EnQueueColumnOfVectorLogic(cellKeyString));
              			} 
  					} else if(currenOperationType == "GreaterThanOrEqual") {
  						if(currentPrimary >= lowerLimit ) {

              				queueOfVectorData.Enqueue(EnQueueColumnOfVectorLogic(cellKeyString));
              			} 
  					} else if(currenOperationType == "LessThan") {
  						if(currentPrimary < lowerLimit ) {

              				queueOfVectorData.Enqueue(EnQueueColumnOfVectorLogic(cellKeyString));
              			} 
  					} else if(currenOperationType == "LessThanOrEqual") {
  						if(currentPrimary <= lowerLimit ) {

              				queueOfVectorData.Enqueue(EnQueueColumnOfVectorLogic(cellKeyString));
              			} 
  					}
                    
                    primaryKeyIndex = primaryKeyIndex + totalFieldsCount;

          	  }

            
                return queueOfVectorData;
        } else {

            // This five-argument vector overload returns null without a primary-key column, while
            // the six-argument one returns an empty queue.
            return null;
        }

	}

	public static Vector3 EnQueueColumnOfVectorLogic(string cellKeyString) {
							string stringValue = string.Empty;

					if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {

            		  string fileName = stringValue;
				   	  Vector3 currentVectorValue = SetPosition_X_Y_Z_Input(fileName);
				   	  return currentVectorValue;

          			} else {

          			 // A missing cell gives the zero vector, indistinguishable from a stored
          			 // origin.
          			 return new Vector3(0.0f, 0.0f, 0.0f);
          			}

	}

    //This method takes a string that represents a vector3 value using the following syntax: @_Position_Uni_@(1.31,1.55,-3.99)
    //and converts it into a Vector3.
    public static Vector3 SetPosition_X_Y_Z_Input(string currentPosition) {

        // Same grammar as SetRotation_X_Y_Z_Input with the word "Position". For example,
        // "@_Position_Uni_@(1.31,1.55,-3.99)Position" gives (1.31, 1.55, -3.99).
        currentPosition = currentPosition.Replace("@_Position_Uni_@", string.Empty);
        currentPosition = currentPosition.Replace(" ", string.Empty);

              int atComma = 0;

              string xPosition = string.Empty;
              string yPosition = string.Empty;
              string zPosition = string.Empty;
              string typeOfData = string.Empty;

               for (int i = 0; i < (currentPosition.Length); i++) {

                        if(currentPosition[i] == '(') {
                          continue;
                        } else {
                            
                            if(atComma == 0) {

                              if(currentPosition[i] == ',') {
                                atComma++;
                              } else {
                                xPosition = xPosition + currentPosition[i];
                              }

                            } else if(atComma == 1) {
                              
                              if(currentPosition[i] == ',') {
                                atComma++;
                              } else {
                                yPosition = yPosition + currentPosition[i];
                              }
                            } else if(atComma == 2) {

                              if(currentPosition[i] != ')') {
                                zPosition = zPosition + currentPosition[i];
                              } else {
                                atComma++;
                              }

                            } else {

                              if(currentPosition[i] != ')') {
                                typeOfData = typeOfData + currentPosition[i];
                              } 

                            }

                        }


                    }

                      // A missing part throws FormatException, which is not caught here.
                      float x = (float)Convert.ToDouble(xPosition);
                      float y = (float)Convert.ToDouble(yPosition);
                      float z = (float)Convert.ToDouble(zPosition);

                      //Only becomes the parsed vector if the user passes in the right syntax.
                      Vector3 positionValue;
                        
                      // Any other trailing word, including none, returns the zero vector and logs.
                      if(typeOfData == "Position") {

                        positionValue = new Vector3(x, y, z);

                      } else {

                       positionValue = new Vector3(0.0f, 0.0f, 0.0f);
                       Debug.Log("This row does not contain Position Data.");
                      }
 

                   return positionValue;
 
    }

	//Populates an array of prefabs.
	public static Queue EnQueueColumnOfPrefabData(string database, string tableNameString, int rowNumber) {

			  string cellKeyString;

              int totalRecordsCount = GetTotalRecords();

				Queue queueOfPrefabData = new Queue();
				GameObject prefabToLoad;

      			for (int i = 0; i < totalRecordsCount; i++) {
  				
  					cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);
  					// Null is enqueued for missing cells and failed loads, so queue positions
  					// still match record numbers.
  					prefabToLoad = EnQueueColumnOPrefabLogic(cellKeyString);

				   	queueOfPrefabData.Enqueue(prefabToLoad);


          	}

              
		return queueOfPrefabData;
	}



	//Populates an array of prefabs that meet a string pattern.
	public static Queue EnQueueColumnOfPrefabDataByPattern(string database, string tableNameString, int rowNumber, string stringPattern) {

			  string cellKeyString;
      		  string stringValue = string.Empty;
  			
                int totalRecordsCount = GetTotalRecords();

				Queue queueOfPrefabData = new Queue();

				
      			for (int i = 0; i < totalRecordsCount; i++) {
  				
  					cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);

  					if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {

            		  // Prefab, audio and texture patterns are matched against the bare file name,
            		  // unlike the vector and rotation patterns.
            		  string fileName = GetFileName(stringValue);

            		  if(fileName.Contains(stringPattern)) {

            		    GameObject prefabToLoad = EnQueueColumnOPrefabLogic(cellKeyString);
				   	    queueOfPrefabData.Enqueue(prefabToLoad);
            		  }

          			}

          		}

				return queueOfPrefabData;
	}



	//Populates an array of prefabs. This method only finds a prefab if it is in between the configurations 
	//you specify.
	public static Queue EnQueueColumnOfPrefabPrimaryKey( string database, string tableNameString, int rowNumber, string currenOperationType, int lowerLimit, int upperLimit) {

		GUIContent[] rowOfPrefabData = GetCellData();
        int currentPrimaryKey = GetIntegerPrimaryKeyRowNumberStatic();
        Queue queueOfPrefabData = new Queue();

        if(currentPrimaryKey > -1) {

            string cellKeyString;
  			        
            int totalFieldsCount = GetTotalFields();
            int totalRecordsCount = GetTotalRecords();
              
            
            int primaryKeyIndex = currentPrimaryKey;

      			for (int i = 0; i < totalRecordsCount; i++) {

      			  int currentPrimary = Convert.ToInt32(rowOfPrefabData[primaryKeyIndex].text);

  				  cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);
  					
  					if(currenOperationType == "Between") {

  						if(currentPrimary > lowerLimit && currentPrimary < upperLimit) {

              			 GameObject prefabToLoad = EnQueueColumnOPrefabLogic(cellKeyString);
				   	     queueOfPrefabData.Enqueue(prefabToLoad);
              			} 

  					}

                    primaryKeyIndex = primaryKeyIndex + totalFieldsCount;

          	  }

            
                return queueOfPrefabData;
        } else {

            // Prefab primary-key queries return an empty queue, never null, when no primary-key
            // column exists.
            return queueOfPrefabData;
        }


	}

	//Populates an array of prefabs. This method only finds a prefab if it matches the operation 
	//you specify.
	public static Queue EnQueueColumnOfPrefabPrimaryKey( string database, string tableNameString, int rowNumber, string currenOperationType, int lowerLimit) {

		GUIContent[] rowOfPrefabData = GetCellData();
        int currentPrimaryKey = GetIntegerPrimaryKeyRowNumberStatic();
        Queue queueOfPrefabData = new Queue();

        if(currentPrimaryKey > -1) {

            string cellKeyString;
  			        
            int totalFieldsCount = GetTotalFields();
            int totalRecordsCount = GetTotalRecords();
              
            
            int primaryKeyIndex = currentPrimaryKey;
            GameObject prefabToLoad = null;

      			for (int i = 0; i < totalRecordsCount; i++) {

      			  int currentPrimary = Convert.ToInt32(rowOfPrefabData[primaryKeyIndex].text);

  				  cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);
  					
  					if(currenOperationType == "Equals") {

  						if(currentPrimary == lowerLimit) {

              				prefabToLoad = EnQueueColumnOPrefabLogic(cellKeyString);
				   	     	queueOfPrefabData.Enqueue(prefabToLoad);
              			} 
  					} else if(currenOperationType == "Contains") {
  						if(currentPrimary.ToString().Contains(lowerLimit.ToString())) {

              				prefabToLoad = EnQueueColumnOPrefabLogic(cellKeyString);
				   	     	queueOfPrefabData.Enqueue(prefabToLoad);
              			} 
  					} else if(currenOperationType == "Greater") {
  						if(currentPrimary > lowerLimit ) {

              				prefabToLoad = EnQueueColumnOPrefabLogic(cellKeyString);
				   	     	queueOfPrefabData.Enqueue(prefabToLoad);
              			} 
  					} else if(currenOperationType == "GreaterThanOrEqual") {
  						if(currentPrimary >= lowerLimit ) {

              				prefabToLoad = EnQueueColumnOPrefabLogic(cellKeyString);
				   	     	queueOfPrefabData.Enqueue(prefabToLoad);
              			} 
  					} else if(currenOperationType == "LessThan") {
  						if(currentPrimary < lowerLimit ) {

              				prefabToLoad = EnQueueColumnOPrefabLogic(cellKeyString);
				   	     	queueOfPrefabData.Enqueue(prefabToLoad);
              			} 
  					} else if(currenOperationType == "LessThanOrEqual") {
  						if(currentPrimary <= lowerLimit ) {

              				prefabToLoad = EnQueueColumnOPrefabLogic(cellKeyString);
				   	     	queueOfPrefabData.Enqueue(prefabToLoad);
              			} 
  					}
                    
                    primaryKeyIndex = primaryKeyIndex + totalFieldsCount;

          	  }

            
                return queueOfPrefabData;
        } else {

            return queueOfPrefabData;
        }
	}

    public static bool IsValidPrefabInputPath(string prefabPathInput) {

    string fileName = GetFileName(prefabPathInput);

    // Replace is case-sensitive, so the prefab tag must be written exactly as "@_Prefab_uni_@" for
    // it to be stripped.
    string pathWithoutFileName = prefabPathInput.Replace("@_Prefab_uni_@", string.Empty);
     pathWithoutFileName = pathWithoutFileName.Replace(" ", string.Empty);

    //By default, we trim off the "Resources" portion of the file path. Meaning resource files must be located in any
    //Unity 'Resources' folder.
    string pathToLoadPrefab = GetPathRelativeToResourcesFolder(pathWithoutFileName);
    
    // The load path is the folder below Resources plus the bare file name. For example,
    // "Assets/Resources/Ships/Boat.prefab" loads "Ships/Boat". The "as" cast also yields null when
    // an asset exists under that path but is not a GameObject.
    GameObject prefabToLoad = Resources.Load(pathToLoadPrefab + fileName) as GameObject;

    if(prefabToLoad == null) {

      return false;
    }

    Resources.UnloadUnusedAssets();
    return true;

   }


	//Loads the 3D Gameobject Prefab whose path is stored in the cell.
	public static GameObject EnQueueColumnOPrefabLogic(string cellKeyString) {
							string stringValue = string.Empty;

					if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {

					    GameObject prefabToLoad = null;

					    //By default, we trim off the "Resources" portion of the file path. Meaning resource files must be located in any
					    //Unity 'Resources' folder.
					    string pathWithoutFileName = stringValue.Replace("@_Prefab_uni_@", string.Empty);
					     	// Spaces are removed from the folder part only. The file name below
					     	// comes from the unmodified value, so a name with spaces keeps them.
					     	pathWithoutFileName = pathWithoutFileName.Replace(" ", string.Empty);

					    string pathToLoadPrefab = GetPathRelativeToResourcesFolder(pathWithoutFileName);
						
					    string pathToObject = GetFileName(stringValue);

					    //ex = Unity/Assets/Resources/Launch_Unicorn.prefab"
					    prefabToLoad = Resources.Load(pathToLoadPrefab + pathToObject) as GameObject;

					    if(prefabToLoad == null) {
					      Debug.Log(pathToLoadPrefab + pathToObject + ":is not in the resources folder. Please"
					       + " move Asset to the Resources folder");
					      // A missing asset logs and returns null. The caller still enqueues that
					      // null.
					      return null;
					    }

					    Resources.UnloadUnusedAssets();
					    return prefabToLoad;

					}

					// Also null when the cell key is not in the dictionary.
					GameObject nullObject = null;
					return nullObject;
	}


	//Populates an array of matching AudioClips.
	public static Queue EnQueueColumnOfAudioData(string database, string tableNameString, int rowNumber) {

			  string cellKeyString;

				int totalRecordsCount = GetTotalRecords();

				Queue queueOfAudioData = new Queue();

                AudioClip audioClips;

				for (int i = 0; i < totalRecordsCount; i++) {
				
					cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);

					// Null entries keep one slot per record, so callers must expect nulls.
					audioClips = EnQueueColumnOfAudioByPrimaryKeyLogic(cellKeyString);
					queueOfAudioData.Enqueue(audioClips);

				}

		return queueOfAudioData;
	}

	//Populates an array of matching AudioClips that meet your string pattern rule.
	public static Queue EnQueueColumnOfAudioDataByPattern(string database, string tableNameString, int rowNumber, string stringPattern) {

			  string cellKeyString;
      		  string stringValue = string.Empty;
  			
                int totalRecordsCount = GetTotalRecords();

				Queue queueOfAudioClips = new Queue();
				
      			for (int i = 0; i < totalRecordsCount; i++) {
  				
  					cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);

  					if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {

            		  string fileName = GetFileName(stringValue);

            		  if(fileName.Contains(stringPattern)) {

					      //Unity loads files from the assets folder, or from the sub folder inside the asset folder called: Resources (capitol R)
					      //Ex:Unity/Assets/Resources/1.wav{Example file}. So this code block removes the path to the file
					      //after the resource folder. Leaving most of our code unchanged.
					      string pathWithoutFileName = stringValue.Replace("@_Audio_Uni_@", string.Empty);
					      pathWithoutFileName = pathWithoutFileName.Replace(" ", string.Empty);
					      string pathToLoadAudio = GetPathRelativeToResourcesFolder(pathWithoutFileName);

					      // The "as" cast returns null for a missing asset and for an asset of
					      // another type alike.
					      AudioClip clip = Resources.Load(pathToLoadAudio + fileName) as AudioClip;
					      
					      if(clip == null) {
					        Debug.Log(stringValue + ":is not in the resources folder. Please"
					       + " move Asset to the Resources folder");
					        // One asset that fails to load makes the whole call return null,
					        // dropping clips already queued.
					        return null;
					      }
						queueOfAudioClips.Enqueue(clip);

            		  }

          			}

          		}

				return queueOfAudioClips;
	}

	//Populates an array of AudioClips whose primary key lies between the limits you specify.
	public static Queue EnQueueColumnOfAudioByPrimaryKey( string database, string tableNameString, int rowNumber, string currenOperationType, int lowerLimit, int upperLimit) {

		GUIContent[] rowOfPrefabData = GetCellData();
		int currentPrimaryKey = GetIntegerPrimaryKeyRowNumberStatic();
		Queue queueOfAudioData = new Queue();

        if(currentPrimaryKey > -1) {

            string cellKeyString;
  			        
            int totalFieldsCount = GetTotalFields();
            int totalRecordsCount = GetTotalRecords();
              
            
            int primaryKeyIndex = currentPrimaryKey;

      			for (int i = 0; i < totalRecordsCount; i++) {

      			  int currentPrimary = Convert.ToInt32(rowOfPrefabData[primaryKeyIndex].text);

  				  cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);
  					
  					if(currenOperationType == "Between") {

  						if(currentPrimary > lowerLimit && currentPrimary < upperLimit) {

              			 AudioClip clip = EnQueueColumnOfAudioByPrimaryKeyLogic(cellKeyString);
					     queueOfAudioData.Enqueue(clip);
              			} 

  					}

                    primaryKeyIndex = primaryKeyIndex + totalFieldsCount;

          	  }

            
                return queueOfAudioData;
        } else {

            // Audio primary-key queries return an empty queue when no primary-key column exists.
            return queueOfAudioData;
        }

	}

	//Populates an array of AudioClips whose primary key matches the operation you specify.
	public static Queue EnQueueColumnOfAudioByPrimaryKey( string database, string tableNameString, int rowNumber, string currenOperationType, int lowerLimit) {

		GUIContent[] rowOfAudioData = GetCellData();
		int currentPrimaryKey = GetIntegerPrimaryKeyRowNumberStatic();
		Queue queueOfAudioData = new Queue();
		AudioClip clip = null;

        if(currentPrimaryKey > -1) {

            string cellKeyString;
  			        
            int totalFieldsCount = GetTotalFields();
            int totalRecordsCount = GetTotalRecords();
              
            
            int primaryKeyIndex = currentPrimaryKey;

      			for (int i = 0; i < totalRecordsCount; i++) {

      			  int currentPrimary = Convert.ToInt32(rowOfAudioData[primaryKeyIndex].text);

  				  cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);
  					
  					if(currenOperationType == "Equals") {

  						if(currentPrimary == lowerLimit) {

              				clip = EnQueueColumnOfAudioByPrimaryKeyLogic(cellKeyString);
					    	queueOfAudioData.Enqueue(clip);
              			} 
  					} else if(currenOperationType == "Contains") {
  						if(currentPrimary.ToString().Contains(lowerLimit.ToString())) {

              				clip = EnQueueColumnOfAudioByPrimaryKeyLogic(cellKeyString);
					    	queueOfAudioData.Enqueue(clip);

              			} 
  					} else if(currenOperationType == "Greater") {
  						if(currentPrimary > lowerLimit ) {

              				clip = EnQueueColumnOfAudioByPrimaryKeyLogic(cellKeyString);
					    	queueOfAudioData.Enqueue(clip);
              			} 
  					} else if(currenOperationType == "GreaterThanOrEqual") {
  						if(currentPrimary >= lowerLimit ) {

              				clip = EnQueueColumnOfAudioByPrimaryKeyLogic(cellKeyString);
					    	queueOfAudioData.Enqueue(clip);
              			} 
  					} else if(currenOperationType == "LessThan") {
  						if(currentPrimary < lowerLimit ) {

              				clip = EnQueueColumnOfAudioByPrimaryKeyLogic(cellKeyString);
					    	queueOfAudioData.Enqueue(clip);
              			} 
  					} else if(currenOperationType == "LessThanOrEqual") {
  						if(currentPrimary <= lowerLimit ) {

              				clip = EnQueueColumnOfAudioByPrimaryKeyLogic(cellKeyString);
					    	queueOfAudioData.Enqueue(clip);
              			} 
  					}
                    
                    primaryKeyIndex = primaryKeyIndex + totalFieldsCount;

          	  }

            
                return queueOfAudioData;
        } else {

            return queueOfAudioData;
        }

	}

    public static bool IsValidAudioInputPath(string audioPathInput) {

     string fileName = GetFileName(audioPathInput);

     string pathWithoutFileName = audioPathInput.Replace("@_Audio_Uni_@", string.Empty);
    pathWithoutFileName = pathWithoutFileName.Replace(" ", string.Empty);

    //By default, we trim off the "Resources" portion of the file path. Meaning resource files must be located in any
    //Unity 'Resources' folder.
    string pathToLoadAudio = GetPathRelativeToResourcesFolder(pathWithoutFileName);
    AudioClip clip = Resources.Load(pathToLoadAudio + fileName) as AudioClip;
    
    if(clip == null) {
     
      return false;
    }

    Resources.UnloadUnusedAssets();
    return true;

   }

	//This logic is encapsulated here to reduce duplciation in repetetive steps.
	public static AudioClip EnQueueColumnOfAudioByPrimaryKeyLogic(string cellKeyString) {
						string stringValue = string.Empty;
						AudioClip audioClips = null;

					if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {

          				string pathToObject = GetFileName(stringValue);

					    string pathWithoutFileName = stringValue.Replace("@_Audio_Uni_@", string.Empty);
					    pathWithoutFileName = pathWithoutFileName.Replace(" ", string.Empty);

					    //Unity loads files from the assets folder, or from the sub folder inside the asset folder called: Resources (capitol R)
					    //Ex:Unity/Assets/Resources/1.wav{Example file}. So this code block removes the path to the file
					    //after the resource folder. Leaving most of our code unchanged.
					    string pathToLoadAudio = GetPathRelativeToResourcesFolder(pathWithoutFileName);

					    audioClips = Resources.Load(pathToLoadAudio + pathToObject) as AudioClip;

					    if(audioClips == null) {

								// This exact text marks a cell with no clip assigned, so it gets
								// its own log message.
								if(stringValue == "@_Audio_Uni_@NULL" ) {
									Debug.Log("Please assign audioClips to all values in the column");
								} else {
									Debug.Log(stringValue + ":is not in the resources folder. Please"
					       			+ " move Asset to the Resources folder");
								}
					    

					      // Failed loads return null. The non-pattern audio methods enqueue that
					      // null, keeping one entry per record.
					      return null;
					    }

					    return audioClips;


					}

			audioClips = null;
			return audioClips;
	}

	//Populates an array of matching Texture2D files.
	//EnQueueColumnOfTexturedData(getTempDBName, "DocumentationOfDDatabase[@-_^@]tableName", i)
	public static Queue EnQueueColumnOfTexturedData(string database, string tableNameString, int rowNumber) {

			  string cellKeyString;

				int totalRecordsCount = GetTotalRecords();

				Queue queueOfTextures = new Queue();

                Texture2D texture;

				for (int i = 0; i < totalRecordsCount; i++) {
				
					cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);

					// Null entries stand for missing cells or failed loads, one slot per record.
					texture = EnQueueColumnOfTextureByPrimaryKeyLogic(cellKeyString);
					queueOfTextures.Enqueue(texture);

				}

		return queueOfTextures;
	}

    public static bool IsValidTextureInputPath(string texturePathInput) {

     string fileName = GetFileName(texturePathInput);

    string pathWithoutFileName = texturePathInput.Replace("@_Texture2D_Uni_@", string.Empty);
    pathWithoutFileName = pathWithoutFileName.Replace(" ", string.Empty);

    //By default, we trim off the "Resources" portion of the file path. Meaning resource files must be located in any
    //Unity 'Resources' folder.
    string pathToLoadTexture = GetPathRelativeToResourcesFolder(pathWithoutFileName);
    // True only when a Texture2D loads from the derived Resources path. Sprites or other asset
    // types at the same path count as invalid.
    Texture2D texture = Resources.Load(pathToLoadTexture + fileName) as Texture2D;
    
    if(texture == null) {
     
      return false;
    }

    Resources.UnloadUnusedAssets();
    return true;

   }

   //EnQueueColumnOfTexturedDataByPattern("DocumentationOfDDatabase[@-_^@]tableName", "Image", 4);
	//Populates an array of matching Texture2D files that meet your string pattern rule.
	public static Queue EnQueueColumnOfTexturedDataByPattern(string database, string tableNameString, int rowNumber, string stringPattern) {

			  string cellKeyString;
      		  string stringValue = string.Empty;
  			
                int totalRecordsCount = GetTotalRecords();

				Queue queueTextures = new Queue();
				
      			for (int i = 0; i < totalRecordsCount; i++) {
  				
  					cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);

  					if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {

            		  string fileName = GetFileName(stringValue);

            		  if(fileName.Contains(stringPattern)) {

					      Texture2D texture;
					      string pathWithoutFileName = stringValue.Replace("@_Texture2D_Uni_@", string.Empty);
					      pathWithoutFileName = pathWithoutFileName.Replace(" ", string.Empty);

					      //Unity loads files from the assets folder, or from the sub folder inside the asset folder called: Resources (capitol R)
					      //So this code block removes the path to the file
					      //after the resource folder. Leaving most of our code unchanged.
					      string pathToLoadTexture2D = GetPathRelativeToResourcesFolder(pathWithoutFileName);

					      texture = Resources.Load(pathToLoadTexture2D + fileName) as Texture2D;
					      if(texture == null) {
					        Debug.Log(stringValue + ":is not in the resources folder. Please"
					       + " move Asset to the Resources folder");
					        // Returns null for the whole call on the first texture that fails to
					        // load.
					        return null;
					      }
						queueTextures.Enqueue(texture);

            		  }

          			}

          		}

				return queueTextures;
	}


	//Populates an array of Texture2D files. This method only finds a texture if it is in between the configurations 
	//you specify.
	public static Queue EnQueueColumnOfTextureByPrimaryKey( string database, string tableNameString, int rowNumber, string currenOperationType, int lowerLimit, int upperLimit) {

		GUIContent[] rowOfPrefabData = GetCellData();
		int currentPrimaryKey = GetIntegerPrimaryKeyRowNumberStatic();
		Queue queueOfTexturesData = new Queue();

        if(currentPrimaryKey > -1) {

            string cellKeyString;
  			        
            int totalFieldsCount = GetTotalFields();
            int totalRecordsCount = GetTotalRecords();
              
            
            int primaryKeyIndex = currentPrimaryKey;

      			for (int i = 0; i < totalRecordsCount; i++) {

      			  int currentPrimary = Convert.ToInt32(rowOfPrefabData[primaryKeyIndex].text);
  				  cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);
  					
  					if(currenOperationType == "Between") {

  						if(currentPrimary > lowerLimit && currentPrimary < upperLimit) {
  						
              			 Texture2D texture = EnQueueColumnOfTextureByPrimaryKeyLogic(cellKeyString);
					     queueOfTexturesData.Enqueue(texture);
              			} 

  					}

                    primaryKeyIndex = primaryKeyIndex + totalFieldsCount;

          	  }

            
                return queueOfTexturesData;
        } else {

            // Texture primary-key queries return an empty queue when no primary-key column exists.
            return queueOfTexturesData;
        }

	}

	//Populates an array of Texture2D files. This method only finds a texture if it matches the operation 
	//you specify.
	public static Queue EnQueueColumnOfTextureByPrimaryKey( string database, string tableNameString, int rowNumber, string currenOperationType, int lowerLimit) {

		GUIContent[] rowOfPrefabData = GetCellData();
		int currentPrimaryKey = GetIntegerPrimaryKeyRowNumberStatic();
		Queue queueOfTexturesData = new Queue();

        if(currentPrimaryKey > -1) {

            string cellKeyString;
  			        
            int totalFieldsCount = GetTotalFields();
            int totalRecordsCount = GetTotalRecords();
              
            
            int primaryKeyIndex = currentPrimaryKey;
            Texture2D texture = null;

      			for (int i = 0; i < totalRecordsCount; i++) {

      			  int currentPrimary = Convert.ToInt32(rowOfPrefabData[primaryKeyIndex].text);
  				  cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);
  					
  					if(currenOperationType == "Equals") {

  						if(currentPrimary == lowerLimit) {

              				texture = EnQueueColumnOfTextureByPrimaryKeyLogic(cellKeyString);
					    	queueOfTexturesData.Enqueue(texture);
              			} 
  					} else if(currenOperationType == "Contains") {
  						if(currentPrimary.ToString().Contains(lowerLimit.ToString())) {

              				texture = EnQueueColumnOfTextureByPrimaryKeyLogic(cellKeyString);
					    	queueOfTexturesData.Enqueue(texture);

              			} 
  					} else if(currenOperationType == "Greater") {
  						if(currentPrimary > lowerLimit ) {

              				texture = EnQueueColumnOfTextureByPrimaryKeyLogic(cellKeyString);
					    	queueOfTexturesData.Enqueue(texture);
              			} 
  					} else if(currenOperationType == "GreaterThanOrEqual") {
  						if(currentPrimary >= lowerLimit ) {

              				texture = EnQueueColumnOfTextureByPrimaryKeyLogic(cellKeyString);
					    	queueOfTexturesData.Enqueue(texture);
              			} 
  					} else if(currenOperationType == "LessThan") {
  						if(currentPrimary < lowerLimit ) {

              				texture = EnQueueColumnOfTextureByPrimaryKeyLogic(cellKeyString);
					    	queueOfTexturesData.Enqueue(texture);
              			} 
  					} else if(currenOperationType == "LessThanOrEqual") {
  						if(currentPrimary <= lowerLimit ) {

              				texture = EnQueueColumnOfTextureByPrimaryKeyLogic(cellKeyString);
					    	queueOfTexturesData.Enqueue(texture);
              			} 
  					}
                    
                    primaryKeyIndex = primaryKeyIndex + totalFieldsCount;

          	  }

            
                return queueOfTexturesData;
        } else {

            return queueOfTexturesData;
        }
	}


    //This method grabs as many values to reconstruct a path relative to the Editor.
    //It only grabs stuff after the Resources folder, before the asset. Specifically, only files
    //after those two items will be grabbed.
	public static string GetPathRelativeToResourcesFolder(string assetPath) {

		// Keeps only the folders between the last "/Resources/" and the file, because
		// Resources.Load takes paths relative to a Resources folder. For example,
		// "Assets/Resources/Sounds/1.wav" gives "Sounds/". A file directly inside Resources gives
		// an empty string.
		int lastIndexResources = assetPath.LastIndexOf("/Resources/");
        // The match needs the leading slash, so a path that starts with "Resources/" is not found.
        if(lastIndexResources != -1) {

            string tempResourcesPath = string.Empty;

                for (int i = lastIndexResources; i < assetPath.Length; i++) {
                    
                    tempResourcesPath = tempResourcesPath + assetPath[i];
                }

                tempResourcesPath = tempResourcesPath.Replace("/Resources/", string.Empty);

                string fileName = System.IO.Path.GetFileName(tempResourcesPath);
                // Removes every occurrence of the file name text from the remaining path, not only
                // the final segment.
                tempResourcesPath = tempResourcesPath.Replace(fileName, string.Empty);

                return tempResourcesPath;

        }

        // Returns the sentinel "NULL" when no "/Resources/" segment exists. Callers prepend it to
        // the file name unchanged.
        return "NULL";

	}

	//Loads the Texture2D whose path is stored in the cell.
	public static Texture2D EnQueueColumnOfTextureByPrimaryKeyLogic(string cellKeyString) {
							string stringValue = string.Empty;

					if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {

					    Texture2D texture;

					    string pathWithoutFileName = stringValue.Replace("@_Texture2D_Uni_@", string.Empty);
					     	pathWithoutFileName = pathWithoutFileName.Replace(" ", string.Empty);

					    string pathToLoadTexture2D = GetPathRelativeToResourcesFolder(pathWithoutFileName);
						string fileName = GetFileName(stringValue);

					    texture = Resources.Load(pathToLoadTexture2D + fileName) as Texture2D;

					    // A missing texture or a path without "/Resources/" logs and yields null.
					    if(texture == null) {
					      Debug.Log(pathToLoadTexture2D + fileName + ":is not in the resources folder. Please"
					       + " move Asset to the Resources folder");
					      return null;
					    }

					    Resources.UnloadUnusedAssets();
					    return texture;

					}
					
						return null;
	}


	/// <summary>
	/// ~ ~ ~ ~ Updates a value(cell) stored within the table of any supported data structure(grid)currently being used by the framework.
	/// The method updates the target value in the ddatabase text file, SaveData class, then re-sorts 
	/// the ddatabase contents and re-saves to file path.
	/// ~ ~ ~ ~.</summary>
	/// <param name="guiContentTempDDatabase">Textasset. Could be any file containing the contents of a ddatabase structure.(grid).</param>
	/// <param name="cellKeyString">The dictionary key(tKey). The precise RowCell value where we want to store our user provided content.</param>
	/// <param name="userInputString">Target value we want to store inside the exact Cell of The DDatabase file(grid).</param>
	/// <returns>Returns true or false. True if updated, and false if unsuccessful.
	/// </returns>
	public static bool UpdateDDatabaseTask(TextAsset ddatabase, string cellKeyString, string userInputString) {

		try{

    	// Order matters: the transaction flag is set, then the cell is written, then the table is
    	// re-sorted, and only then committed. That way the committed state already reflects the
    	// new primary-key order.
    	DDatabaseWrapperCs.SetPseudoLinqTransactionStatus(true);
		//Now Updates the UI with the identified content. This should always be changed after changing the previous database.
        UpdatePseudoCellData(cellKeyString, userInputString);

        //Now Sorts the database by the primaryKey.
        SortTableByPrimaryKey();

        // The commit goes to the path last set through SetCurrentDDatabasePath or its static twin.
        // The ddatabase argument is not consulted.
        string path = GetCurrentDDatabasePathStatic();
        DDatabaseWrapperCs.CommitPseudoDataseTransaction(path);

        return true;

	   } catch (System.Exception error) {
        Debug.Log(error.Message);
        // Any exception from the update, the sort or the commit ends here as false. Changes
        // already made in memory are not rolled back.
        return false;
       }

	}

		//Populates an array of GUIContent containing Keys. Useful for collecting all keys
		//a decimation instance, and passing them to method the stores a relationship within the
		//database.
		public static Queue EnQueueColumnOfKeys(string database, string tableNameString, int rowNumber) {

				int totalRecordsCount = GetTotalRecords();
				Queue queueOfOneData = new Queue();
				string cellKeyString;

				// Since the method returns only for the row, we need to call different methods related to only
				// a cell. We call different methods to make code easier to read.
				for (int i = 0; i < totalRecordsCount; i++) {

				  // Keys are enqueued whether or not a cell exists under them.
				  cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);
				  queueOfOneData.Enqueue(cellKeyString);

				}

				// Null only when there are no records. Otherwise every record yields a key.
				if(queueOfOneData.Count != 0) {
				return queueOfOneData;
				} else return null;
		}


		//Populates an array of Keys that match the string pattern you specify.
		//Example use to search all cell rows in the second column, to find keys that contain the string pattern
		//Expression: "@_Gameobject"
		public static Queue EnQueueColumnOfKeyByStringPattern(string database, string tableNameString, int rowNumber, string currenOperationType, string stringPattern) {

			string cellKeyString;
			string stringValue = string.Empty;
				
			int totalRecordsCount = GetTotalRecords();

			Queue queueOfOneData = new Queue();

      		for (int i = 0; i < totalRecordsCount; i++) {

      		cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);
				
				// Only "Contains" is handled. Any other operation returns null, because nothing is
				// enqueued.
				if(currenOperationType == "Contains") {

  					if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {
  							if(stringValue.Contains(stringPattern)) {

              					// Enqueues the matching cell's key, not its value.
              					queueOfOneData.Enqueue(cellKeyString);
              				}
              			}
              	} 


        }

        if(queueOfOneData.Count != 0) {
				return queueOfOneData;
				} else return null;

	}


	//Populates an array of cell keys. This method only finds a cell key if it is in between the configurations 
	//you specify.
	public static Queue EnQueueColumnOfKeyByPrimaryKey( string database, string tableNameString, int rowNumber, string currenOperationType, int lowerLimit, int upperLimit) {

		GUIContent[] rowOfDataPrimaryKeys = GetCellData();
		int currentPrimaryKey = GetIntegerPrimaryKeyRowNumberStatic();

        if(currentPrimaryKey > -1) {

            string cellKeyString;
            string stringValue = string.Empty;

            int totalFieldsCount = GetTotalFields();
            int totalRecordsCount = GetTotalRecords();
              
            
            int primaryKeyIndex = currentPrimaryKey;

            Queue queueOfDataPrimaryKeys = new Queue();

      			for (int i = 0; i < totalRecordsCount; i++) {

      			   int currentPrimary = Convert.ToInt32(rowOfDataPrimaryKeys[primaryKeyIndex].text);

  				   cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);
  					
  					if(currenOperationType == "Between") {

  						if(currentPrimary > lowerLimit && currentPrimary < upperLimit) {
  							// Keys are enqueued only for cells that exist, so the queue can be
  							// shorter than the number of matching records.
  							if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {

              			 queueOfDataPrimaryKeys.Enqueue(cellKeyString);
              				}
  						} 
  					}
                    primaryKeyIndex = primaryKeyIndex + totalFieldsCount;

          	  }

            
                return queueOfDataPrimaryKeys;
        } else {

            // Key queries return null when there is no primary-key column.
            return null;
        }
	}

	//Populates an array of cell keys. This method only finds a cell key if it matches the operation 
	//you specify.
	//If you wanted a method that could search for other things related to the primary key, other then colums
	//just copy this method, change what queue is being returned, and change the variable names from :
	//queueOfDataPrimaryKeys to something else.
	public static Queue EnQueueColumnOfDbKeyByPrimaryKey( string database, string tableNameString, int rowNumber, string currenOperationType, int lowerLimit) {

		GUIContent[] rowOfDataPrimaryKeys = GetCellData();
		int currentPrimaryKey = GetIntegerPrimaryKeyRowNumberStatic();

        if(currentPrimaryKey > -1) {

            string cellKeyString;
            string stringValue = string.Empty;

            int totalFieldsCount = GetTotalFields();
            int totalRecordsCount = GetTotalRecords();
              
            
            int primaryKeyIndex = currentPrimaryKey;

            Queue queueOfDataPrimaryKeys = new Queue();

      			for (int i = 0; i < totalRecordsCount; i++) {

      			  int currentPrimary = Convert.ToInt32(rowOfDataPrimaryKeys[primaryKeyIndex].text);

  				  cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);
  					
  					if(currenOperationType == "Equals") {

  						if(currentPrimary == lowerLimit) {
  							if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {

              				queueOfDataPrimaryKeys.Enqueue(cellKeyString);
              				}

              			} 
  					} else if(currenOperationType == "Contains") {
  						if(currentPrimary.ToString().Contains(lowerLimit.ToString())) {

  							if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {

              				queueOfDataPrimaryKeys.Enqueue(cellKeyString);
              				}

              			} 
  					} else if(currenOperationType == "Greater") {
  						if(currentPrimary > lowerLimit ) {

  							if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {

              				queueOfDataPrimaryKeys.Enqueue(cellKeyString);
              				}
              			} 
  					} else if(currenOperationType == "GreaterThanOrEqual") {
  						if(currentPrimary >= lowerLimit ) {

  							if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {

              				queueOfDataPrimaryKeys.Enqueue(cellKeyString);
              				}
              			} 
  					} else if(currenOperationType == "LessThan") {
  						if(currentPrimary < lowerLimit ) {

  							if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {

              				queueOfDataPrimaryKeys.Enqueue(cellKeyString);
              				}
              			} 
  					} else if(currenOperationType == "LessThanOrEqual") {
  						if(currentPrimary <= lowerLimit ) {

  							if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {

              				queueOfDataPrimaryKeys.Enqueue(cellKeyString);
              				}
              			} 
  					}
                    
                    primaryKeyIndex = primaryKeyIndex + totalFieldsCount;

          	  }
            
                return queueOfDataPrimaryKeys;
        } else {

            return null;
        }


	}
    

	//Creates a sql table.
	//This method is used if you want to reconstruct a sql table locally from our DDatabase.
	//The method writes to the sql file.
	public static void CreateSqlTable(string tableName, ref StreamWriter sql, GUIContent[] listOfFiledNames, GUIContent[] listOfFieldTypeOfData) {

		 // Types are written verbatim except INTEGER_PRIMARY_KEY. For example, names id and name
		 // typed INTEGER_PRIMARY_KEY and STRING give "CREATE TABLE T (id INTEGER PRIMARY KEY,name
		 // STRING);". listOfFieldTypeOfData must be at least as long as the name list.
		 string sqlLine = "CREATE TABLE " + tableName + " (";

		 for(int i = 0; i < listOfFiledNames.Length; i++) {
		 	string currentTypeOfData = listOfFieldTypeOfData[i].text;

		 	 // The stored type uses underscores. SQL needs the three words separated by spaces.
		 	 if("INTEGER_PRIMARY_KEY" == currentTypeOfData) {

        			currentTypeOfData = currentTypeOfData.Replace("INTEGER_PRIMARY_KEY", "INTEGER PRIMARY KEY");
      		  }

		 	if(i == 0) {
		 		sqlLine = sqlLine + listOfFiledNames[i].text + " " + currentTypeOfData;
		 	} else {
		 		sqlLine = sqlLine + ",";
		 		sqlLine = sqlLine + listOfFiledNames[i].text + " " + currentTypeOfData;
		 	}

		 }


		sqlLine = sqlLine + ");";
    sql.WriteLine(sqlLine);

	}

	//Inserts a sql record.
	//Iterates all database contents collecting the cell values and cell types.
	//Caches them and sends these records to the GetOneInsertLogic() method to form a sql
	//logic string. The string is written to the sql file.
	//Usage: 
	//DDatabaseCs.InsertDataIntoSqlTable(Path.GetFileNameWithoutExtension(fileNameWithPathDDatabase), ref sql);
	public static void InsertDataIntoSqlTable(string databaseName, ref StreamWriter sql) {

		// The caller passes the name without its extension. ".txt" is appended so the keys rebuilt
		// below use the same database name as the stored ones.
		databaseName = databaseName + ".txt";
		//Logic to obtain row data
    	int totalRecordsCount = GetTotalRecords();
    	string tableName = GetCurrentTableName();

		Queue queueOfAllData = new Queue();
		Queue queueOfAllTypesOfData = new Queue();

		for (int i = 0; i < totalRecordsCount; i++) {
				
					// A fresh queue per record is needed because EnQueueLineOfData appends to
					// whatever it receives.
					queueOfAllData = new Queue();
					EnQueueLineOfData(databaseName, tableName, i, ref queueOfAllData);
					// Types are read with keys (field, record), the same order the data keys use,
					// so values and types pair up by position.
					queueOfAllTypesOfData = EnQueueColumnTypeOfData(databaseName, tableName, i);

				//	before sending the queue, we must convert the queue to GUIContent[] arrays.
				GUIContent[] rowOfData = DDatabaseHelperFunctionsCs.QueueToArrayOfGuicontent(queueOfAllData);
				GUIContent[] rowOfTypeofDataOneRecordCells = DDatabaseHelperFunctionsCs.QueueToArrayOfGuicontent(queueOfAllTypesOfData);

				string sqlLine = GetOneInsertLogic(tableName, rowOfData, rowOfTypeofDataOneRecordCells);

    			sql.WriteLine(sqlLine);

     	}
	}



    //Logic for inserting into a sql record.
    //Takes two queues located in CreateAndInsertIntoSqlTables as a parameter, then process
    //the logic and returns a string.
    public static string GetOneInsertLogic(string tableName, GUIContent[] listOfOneRecord, 
    	GUIContent[] listOfTypeofDataOneRecordCells) {

    string sqlLine = "INSERT INTO " + tableName + " VALUES (";

      for (int i = 0; i < listOfOneRecord.Length; i++) {
            
             	if(i == 0) {

             		// Primary-key values go out unquoted as numbers. Every other value is quoted
             		// and has its quotes doubled.
             		if(listOfTypeofDataOneRecordCells[i].text != "INTEGER_PRIMARY_KEY") {
					        sqlLine = sqlLine + UniConstants.singleQuote + EscapeSqlString(listOfOneRecord[i].text) + UniConstants.singleQuote;

        			} 
        			else {
        					sqlLine = sqlLine + listOfOneRecord[i].text;
        			}


             	} else {

             		if(listOfTypeofDataOneRecordCells[i].text != "INTEGER_PRIMARY_KEY") {

					        sqlLine = sqlLine + UniConstants.comma + UniConstants.singleQuote + EscapeSqlString(listOfOneRecord[i].text) + UniConstants.singleQuote;

        			} 
        			else {

        					sqlLine = sqlLine + UniConstants.comma + listOfOneRecord[i].text;
        			}


             	}

          }

			sqlLine = sqlLine + ");";
    		return sqlLine;
    }

    //Doubles single quotes so a cell value stays inside its sql string literal.
    private static string EscapeSqlString(string value) {

      // Null passes through unchanged.
      if(value == null) {
        return value;
      }

      // Doubling the quote keeps it inside the literal. For example, O'Neil becomes O''Neil.
      return value.Replace("'", "''");
    }



	//This logic returns a queue representing all of the cell type data in a specified row.
	public static Queue EnQueueColumnTypeOfData(string database, string tableNameString, int columnNumber) {

					Queue queueOfUserOutputs = new Queue();
					string cellKeyString;
					string stringValue = string.Empty;

				int totalFieldsCount = GetTotalFields();

				// Since the method returns only for the row, we need to call different methods related to only
				// a cell. We call different methods to make code easier to read.
				for (int i = 0; i < totalFieldsCount; i++) {

				  // Key order is (field position, record), so this reads one record's types across
				  // its fields. Missing keys are skipped silently.
				  cellKeyString = GetCellTypeOfDataKeyStatic(database, tableNameString, i, columnNumber);

				  if(_pseudoCellTypeOfData_.TryGetValue(cellKeyString, out stringValue)) {
				  queueOfUserOutputs.Enqueue(stringValue);
				  }

				}

		return queueOfUserOutputs;
	}


	//Populates an array of GUIContent containing strings. The contents are strings associated with Data or TypeOfData Keys.
	//Useful for collecting all contents located inside a sepecified row and passing them onto other methods.
	//Example use to search all cell rows in the second column, to find contents that contain the string pattern
	//Expression: database + "[@-_^@]" + "tableName" + "[-]" + "ColumnNumber=" + "0" + "[@_@]";
	public static Queue EnQueueColumnOfData(string database, string tableNameString, int rowNumber) {

			  	string cellKeyString;
				string stringValue = string.Empty;
				
				int totalRecordsCount = GetTotalRecords();
				Queue queueOfOneData = new Queue();

				// Since the method returns only for the row, we need to call different methods related to only
				// a cell. We call different methods to make code easier to read.
				for (int i = 0; i < totalRecordsCount; i++) {

				  cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);

				  if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {
				  queueOfOneData.Enqueue(stringValue);
				  }

				}

				// Null rather than an empty queue when no cell of this key column exists.
				if(queueOfOneData.Count != 0) {
				return queueOfOneData;
				} else return null;
				
	}


	//Populates an array of GUIContent containing strings. The contents are strings associated with Data or TypeOfData Keys.
	//Useful for collecting all contents located inside a sepecified row and passing them onto other methods.
	//Example use to search all cell rows in the second column, to find contents that contain the string pattern
	//Expression: database + "[@-_^@]" + "tableName" + "[-]" + "ColumnNumber=" + "0" + "[@_@]";
	public static Queue EnQueueColumnOfDataByPrimaryKey( string database, string tableNameString, int rowNumber, string currenOperationType, int lowerLimit, int upperLimit) {

		GUIContent[] rowOfDataPrimaryKeys = GetCellData();
		int currentPrimaryKey = GetIntegerPrimaryKeyRowNumberStatic();

        if(currentPrimaryKey > -1) {

            string cellKeyString;
            string stringValue = string.Empty;

            int totalFieldsCount = GetTotalFields();
            int totalRecordsCount = GetTotalRecords();
              
            
            int primaryKeyIndex = currentPrimaryKey;

            Queue queueOfDataPrimaryKeys = new Queue();

      			for (int i = 0; i < totalRecordsCount; i++) {

      			   int currentPrimary = Convert.ToInt32(rowOfDataPrimaryKeys[primaryKeyIndex].text);

  				   cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);
  					
  					if(currenOperationType == "Between") {

  						if(currentPrimary > lowerLimit && currentPrimary < upperLimit) {
  							if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {

              			 // Enqueues the cell value, where the key variants enqueue the cell key.
              			 queueOfDataPrimaryKeys.Enqueue(stringValue);
              				}
  						} 
  					}
                    primaryKeyIndex = primaryKeyIndex + totalFieldsCount;

          	  }

            
                return queueOfDataPrimaryKeys;
        } else {

            // Returns null without a primary-key column.
            return null;
        }
	}


	//Populates an array of GUIContent containing DATA string  contents that match your string pattern input.
	public static Queue EnQueueColumnOfDataByStringPattern(string database, string tableNameString, int rowNumber, string currenOperationType, string stringPattern) {

			  	string cellKeyString;
				string stringValue = string.Empty;

				int totalRecordsCount = GetTotalRecords();

				Queue queueOfOneData = new Queue();
				
      			for (int i = 0; i < totalRecordsCount; i++) {
  				
  					cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);

  					// Only "Contains" is handled, and it is ordinal and case-sensitive.
  					if(currenOperationType == "Contains") {

  						if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {
  							if(stringValue.Contains(stringPattern)) {

              					queueOfOneData.Enqueue(stringValue);
              				}
              			}
              		}

          		}

          		// Null when nothing matched.
          		if(queueOfOneData.Count != 0) {
				return queueOfOneData;
				} else return null;

	}

	//Populates an array of GUIContent containing DATA string contents. This method only finds a DATA string if 
	//it matches the operation you specify.
	//Trigger this one if user does not specify additional setup/configuation associated with primary key.
	public static Queue EnQueueColumnOfDataByPrimaryKey( string database, string tableNameString, int rowNumber, string currenOperationType, int lowerLimit) {

		GUIContent[] rowOfDataPrimaryKeys = GetCellData();
		int currentPrimaryKey = GetIntegerPrimaryKeyRowNumberStatic();

        if(currentPrimaryKey > -1) {

            string cellKeyString;
            string stringValue = string.Empty;

            int totalFieldsCount = GetTotalFields();
            int totalRecordsCount = GetTotalRecords();
              
            
            int primaryKeyIndex = currentPrimaryKey;

            Queue queueOfDataPrimaryKeys = new Queue();

      			for (int i = 0; i < totalRecordsCount; i++) {

      			  int currentPrimary = Convert.ToInt32(rowOfDataPrimaryKeys[primaryKeyIndex].text);

  				  cellKeyString = GetCellDataKeyStatic(database, tableNameString, rowNumber, i);
  					
  					if(currenOperationType == "Equals") {

  						if(currentPrimary == lowerLimit) {
  							if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {

              					queueOfDataPrimaryKeys.Enqueue(stringValue);
              				}

              			} 
  					} else if(currenOperationType == "Contains") {
  						if(currentPrimary.ToString().Contains(lowerLimit.ToString())) {

  							if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {

              					queueOfDataPrimaryKeys.Enqueue(stringValue);
              				}

              			} 
  					} else if(currenOperationType == "Greater") {
  						if(currentPrimary > lowerLimit ) {

  							if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {

              					queueOfDataPrimaryKeys.Enqueue(stringValue);
              				}
              			} 
  					} else if(currenOperationType == "GreaterThanOrEqual") {
  						if(currentPrimary >= lowerLimit ) {

  							if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {

              					queueOfDataPrimaryKeys.Enqueue(stringValue);
              				}
              			} 
  					} else if(currenOperationType == "LessThan") {
  						if(currentPrimary < lowerLimit ) {

  							if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {

              					queueOfDataPrimaryKeys.Enqueue(stringValue);
              				}
              			} 
  					} else if(currenOperationType == "LessThanOrEqual") {
  						if(currentPrimary <= lowerLimit ) {

  							if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {

              					queueOfDataPrimaryKeys.Enqueue(stringValue);
              				}
              			} 
  					}
                    
                    primaryKeyIndex = primaryKeyIndex + totalFieldsCount;

          	  }

            
                return queueOfDataPrimaryKeys;
        } else {

            // Returns null without a primary-key column.
            return null;
        }
	}

	/// <summary>
	/// ~ ~ ~ ~ Enqueues the cell data of one column. Used by SortTableByPrimaryKey when swapping columns.
	/// ~ ~ ~ ~.</summary>
	/// <param name="database">The database name: GuiContent= cell[1] which contain a key, value, and key positon.</param>
	/// <param name="tableNameString">The table name: GuiContent= Cell[0] Row[0] which contain a tableName.</param>///
	/// <param name="columnNumber">The cell number key ex: cell.key value is TableName[1](column 1 row 0).</param>
	/// <param name="queueOfUserOutputs">Queue reference. A queue object that will contain all of the lines (used by both cell and row)contents.</param>
	/// <returns>Nothing.
	/// </returns>
	public static void EnQueueLineOfData(string databaseName, string tableNameString, int columnNumber, ref Queue queueOfUserOutputs) {

				string cellKeyString;
				string stringValue = string.Empty;

				int totalFieldsCount = GetTotalFields();

				// Since the method returns only for the row, we need to call different methods related to only
				// a cell. We call different methods to make code easier to read.
				for (int i = 0; i < totalFieldsCount; i++) {

				  // Field position goes after "ColumnNumber=" and the record number after
				  // "RowNumber=", matching how CommitCellDataStatic numbers cells.
				  cellKeyString = GetCellDataKeyStatic(databaseName, tableNameString, i, columnNumber);

				  // Missing cells are skipped, so a record with gaps yields fewer values than
				  // fields.
				  if(_pseudoCellData_.TryGetValue(cellKeyString, out stringValue)) {
				  queueOfUserOutputs.Enqueue(stringValue);
				  }

				}
	}

	/// <summary>
	/// ~ ~ ~ ~ Enqueues all of the TypeOfData contents (Types - String, Int, etc) of one column
	/// into the queue object passed by reference.
	/// ~ ~ ~ ~.</summary>
	/// <param name="database">The database name: GuiContent= cell[1] which contain a key, value, and key positon.</param>
	/// <param name="tableNameString">The table name: GuiContent= Cell[0] Row[0] which contain a tableName.</param>///
	/// <param name="columnNumber">The cellKeyTypeOfData String. A string that contains information about TypeData of a cell.</param>
	/// <param name="queueOfUserOutputs">Queue reference. A queue object that will contain all of the lines (used by both cell and row)contents.</param>
	/// <returns>nothing.
	/// </returns>
	public static void EnQueueLineTypeOfData(string database, string tableNameString, int columnNumber, ref Queue queueOfUserOutputs) {

				string cellKeyString;
				string stringValue = string.Empty;

				int totalFieldsCount = GetTotalFields();

				// Since the method returns only for the row, we need to call different methods related to only
				// a cell. We call different methods to make code easier to read.
				for (int i = 0; i < totalFieldsCount; i++) {

					// this is the typeOfData row and rownumber is the columnNumber
				  cellKeyString = GetCellTypeOfDataKeyStatic(database, tableNameString, i, columnNumber);

				  if(_pseudoCellTypeOfData_.TryGetValue(cellKeyString, out stringValue)) {
				  queueOfUserOutputs.Enqueue(stringValue);
				  } else {
				  	// Unlike EnQueueColumnTypeOfData, a missing type key is logged here, though
				  	// still skipped.
				  	Debug.Log("Error Key not in dictionary=" + cellKeyString);
				  }

				}
	}

	/// <summary>
	/// ~ ~ ~ ~ Returns a string value. Returns the value of _pseudoDatabaseName_, value=ddb(databasename)..~ ~ ~ ~.
	/// </summary>
	/// <returns>Returns a string value. Returns the databasename found in _pseudoDatabaseName_.
	/// </returns>
	public static string GetDatabaseName() {

		try {

			return _pseudoDatabaseName_;

		}
		catch (System.Exception error)
		{
      	 Debug.Log("ErroSystem.Exception error: " + error.Message);
      	 return "@_NULL_@";
      	}
	}

	/// <summary>
	/// ~ ~ ~ ~ Returns a string value. Returns the value found in the dictionary _pseudoDatabaseName_, value=ddb(databasename)..~ ~ ~ ~.
	/// </summary>
	/// <returns>Returns a string value. Returns the databasename found in the dictionary _pseudoDatabaseName_.
	/// </returns>
	public string GetCurrentDatabaseName() {

		try {

			return _pseudoDatabaseName_;

		}
		catch (System.Exception error)
		{
      	 Debug.Log("ErroSystem.Exception error: " + error.Message);
      	 return "@_NULL_@";
      	}
	}

	/// <summary>
	/// ~ ~ ~ ~  Sets the string value of _pseudoTableName_.~ ~ ~ ~.
	/// </summary>
	/// <param name="currentTableName">The table name the framework will use.</param>
	/// <returns>Nothing.
	/// </returns>
	public void SetPseudoTableName(string currentTableName) {

		try {

			_pseudoTableName_ = currentTableName;

		}
		catch (System.Exception error)
		{
      	 Debug.Log("ErroSystem.Exception error: " + error.Message);
      	}
	}


	/// <summary>
	/// ~ ~ ~ ~ Returns the private instance variable integerPrimaryKey.~ ~ ~ ~.
	/// </summary>
	/// <returns>Returns the private instance variable integerPrimaryKey.
	/// </returns>
	public int GetIntegerPrimaryKey() {
		return integerPrimaryKey;
	}

	/// <summary>
	/// ~ ~ ~ ~ Returns an integer value representing the cell location containg "INTEGER_PRIMARY_KEY".
	/// ~ ~ ~ ~ If not found returns -1. TheINTEGER_PRIMARY_KEY is found in the _pseudoColumnTypeOfData_.
	/// table representing the typesOfData.
	/// ~ ~ ~ ~.</summary>
	/// <returns>Returns an integer value representing the cell location containg "INTEGER_PRIMARY_KEY".
	/// </returns>
	public static int GetIntegerPrimaryKeyRowNumberStatic() {

		// The primary-key column is located by its position in the column type list. The key walks
		// combine that position with the field count taken from the column names, so both lists
		// must describe the columns in the same order.
		GUIContent[] rowOfTypesData = GetListOfColumnTypeOfdata();

		for (int i = 0; i < rowOfTypesData.Length; i++) {
			
			if(rowOfTypesData[i].text == "INTEGER_PRIMARY_KEY") {

				// Returns the first column typed exactly "INTEGER_PRIMARY_KEY". Any later one is
				// ignored.
				return i;
			}

		}

		// -1 is the "no primary key" signal. Every caller tests for values above -1 before walking
		// keys.
		return -1;
	}

	//This method is used to sort a table by the primary key value.
	public static void SortTableByPrimaryKey() {

		// Repeated passes over the primary-key column: each pass compares every record's key with
		// the next record's key and swaps whole records when the first is larger. Passes continue
		// until IsPrimaryKeyRowSorted reports no descending pair. Nothing runs without an
		// INTEGER_PRIMARY_KEY column or with fewer than two records.
		bool sorted = false;
		int currentRowIndex;
		string databaseName = GetDatabaseName();
		string tableNameString = GetCurrentTableName();

		//This returns total fields or total cells in the first row.
		int totalFieldsCount = GetTotalFields();
		int totalRecordsCount = GetTotalRecords();

		int nextRowValue = 0;

		GUIContent[] rowOfDataPrimaryKeys = GetCellData();
		int currentPrimaryKey = GetIntegerPrimaryKeyRowNumberStatic();

		Queue tempQueueA = new Queue();
		Queue tempQueueB = new Queue();

    if(currentPrimaryKey > -1) {

    	if(totalRecordsCount > 1) {
    	  while(sorted == false) {

      	  // Re-read at the start of each pass, because the swaps of the previous pass changed the
      	  // cell values. Within one pass the array is not refreshed, so comparisons after a swap
      	  // see the values from before it, and the outer loop makes up for that.
      	  rowOfDataPrimaryKeys = GetCellData();

      		// The key of record n sits at currentPrimaryKey + n * totalFieldsCount. With 3 fields
      		// and the key in position 1, the pass reads indexes 1, 4, 7 and so on.
      		int primaryKeyIndex = currentPrimaryKey;

      			while(primaryKeyIndex < rowOfDataPrimaryKeys.Length) {

      			// A key cell that is not an integer makes Convert.ToInt32 throw out of this
      			// method. UpdateDDatabaseTask catches that and returns false.
      			int currentPrimary = Convert.ToInt32(rowOfDataPrimaryKeys[primaryKeyIndex].text);
			    int nextPrimaryKeyIndex = primaryKeyIndex + totalFieldsCount;
			    
			    // The last record has no successor. nextRowValue then still holds the value read
			    // as "next" on the previous step, which is this same record's key, so the
			    // comparison below is never true for it.
			    if(nextPrimaryKeyIndex <= rowOfDataPrimaryKeys.Length-1) {
				  nextRowValue = Convert.ToInt32(rowOfDataPrimaryKeys[nextPrimaryKeyIndex].text);
			    }

			    if(currentPrimary > nextRowValue) {

			      // A single-field table stores one cell per record, so a swap exchanges two
			      // single cells located by their array positions.
			      if(totalFieldsCount == 1) {
			        currentRowIndex = GetCurrentRowNumber(primaryKeyIndex, totalFieldsCount);
			        tempQueueA = GetQueueOfColumnOfData(databaseName, tableNameString, currentRowIndex, primaryKeyIndex);

			        currentRowIndex = GetCurrentRowNumber(nextPrimaryKeyIndex, totalFieldsCount);
			        tempQueueB = GetQueueOfColumnOfData(databaseName, tableNameString, currentRowIndex, nextPrimaryKeyIndex);

			        SwapTwoTableColumns(primaryKeyIndex, nextPrimaryKeyIndex, tempQueueA, tempQueueB);

			      } else {
			        //Calculate which column number we are in.
			        currentRowIndex = GetCurrentColumnNumber(primaryKeyIndex, totalFieldsCount);
			        // EnQueueLineOfData appends to the queue it is given. Clearing first keeps the
			        // values of an earlier swap from leaking into this one.
			        tempQueueA.Clear();
			        // currentRowIndex is the record number here. EnQueueLineOfData collects that
			        // record's cells in field order, skipping any key that is absent.
			        EnQueueLineOfData(databaseName, tableNameString, currentRowIndex, ref tempQueueA);

			        //Calculate which column number we are in.
			        currentRowIndex = GetCurrentColumnNumber(nextPrimaryKeyIndex, totalFieldsCount);
			        tempQueueB.Clear();
			        EnQueueLineOfData(databaseName, tableNameString, currentRowIndex, ref tempQueueB);

			        //Now call method that loads data into tables and refreshes UI:
			        SwapTwoTableColumns(primaryKeyIndex, nextPrimaryKeyIndex, tempQueueA, tempQueueB);
			      }

			    }

			    primaryKeyIndex = primaryKeyIndex + totalFieldsCount;

      			}

      			// Sorting stops only when this returns true. It re-reads the cells and applies the
      			// same next-key comparison.
      			sorted =  IsPrimaryKeyRowSorted(tableNameString);

    	  	} //while loop ends

    	} 

      } 

	}


    //This method takes the current cell that the user has pressed on, and it can then calculate the Column number this object is in.
    //Ex: Imagine user pressed on Cell 3. Cell Number 3 represents cell(1,0) which is Row 1, Column 0. User presses on Cell 4 inside of the
    //structure containing 3 Columns. We calculate the current column number we are in by subtracting the total number of columns until
    //we reach an exact match, then we return that value... 3-3 = 0 which means we are in Column 0 in which case the value would be stored
    //in cell.key(1,0)...
    public static int GetCurrentColumnNumber(int userSelectedContent, int intTotalDataInRow) {

      // Counts how many whole records fit before the position, which is integer division for
      // non-negative input. For example, (7, 3) gives 2. intTotalDataInRow must be positive; with
      // 0 the loop never ends for a position of 0 or more. A negative position gives 0.
      int currentColumnNumberInt = 0;
      int lastColumnNumberInt = userSelectedContent;
      int totalDataInRowInt = intTotalDataInRow;

      while(lastColumnNumberInt >= totalDataInRowInt) {
        lastColumnNumberInt = lastColumnNumberInt -totalDataInRowInt;
        currentColumnNumberInt++;
      }

      return currentColumnNumberInt;
    }

    //Used to swap only columns.
    public static void SwapTwoTableColumns(int thisRowIndex, int nextRowIndex, Queue tempQueueA, Queue tempQueueB) {
      // Writes tempQueueB into the slots of the record at thisRowIndex and tempQueueA into the
      // slots of the record at nextRowIndex. Each write goes through UpdateButtonTask, which
      // addresses cells by their position in the key tracker.
      int totalFields = GetTotalFields();

      //Uses cell logic to swap two cells.
      if(totalFields == 1) {

      // With one field, the indexes passed in are already cell positions, so each queue's single
      // value goes straight to that position.
      for (int i = 0; i < totalFields; i++) {
        if(tempQueueB.Count > 0) {
           string currentItem = tempQueueB.Dequeue().ToString();
           UpdateButtonTask(thisRowIndex, currentItem);
           thisRowIndex++;
        }
      }

      for (int i = 0; i < totalFields; i++) {
        if(tempQueueA.Count > 0) {
           string currentItem = tempQueueA.Dequeue().ToString();
           UpdateButtonTask(nextRowIndex, currentItem);
           nextRowIndex++;
        }
      }

      //Uses column logic to swap two columns of cells.
      } else {

      // Converts a primary-key cell position into its record's first cell. With 3 fields and
      // thisRowIndex 4, the record is 1 and its cells are 3, 4 and 5.
      int columnNumber = GetCurrentColumnNumber(thisRowIndex, totalFields);
      int correctedColumnLocation = totalFields*columnNumber;

      for (int i = 0; i < totalFields; i++) {
        // An empty queue, for example from a record with missing cells, leaves the remaining
        // target cells untouched.
        if(tempQueueB.Count > 0) {
           string currentItem = tempQueueB.Dequeue().ToString();
           UpdateButtonTask(correctedColumnLocation, currentItem);
           correctedColumnLocation++;
        }
      }

      columnNumber = GetCurrentColumnNumber(nextRowIndex, totalFields);
      int suceedingColumnLocation = totalFields*columnNumber;

      for (int i = 0; i < totalFields; i++) {
        if(tempQueueA.Count > 0) {
           string currentItem = tempQueueA.Dequeue().ToString();
           UpdateButtonTask(suceedingColumnLocation, currentItem);
           suceedingColumnLocation++;
        }
      }

      }//Final else block

    }

    //This method can be used to change a single cell in a constant time or used with swap two column to iterate all cells related to the column swapping process.
    public static void UpdateButtonTask(int cellNumber, string updateString) {

    	// Each call rebuilds the full tracker array, so swapping a record of F fields enumerates
    	// the tracker F times for each side.
    	DDatabaseWrapperCs.SetPseudoLinqTransactionStatus(true);
     GUIContent[] allCells = GetKeyForPseudoCellData();
     // The tracker's values are cell keys, so position cellNumber selects the key of the cell to
     // overwrite. A position past the end throws IndexOutOfRangeException, which is not caught
     // here.
     string cellKeyString = allCells[cellNumber].text;
     // Writes through the indexer, so it overwrites an existing cell or creates one under that
     // key.
     UpdatePseudoCellData(cellKeyString, updateString);
     
    }

    //This method takes the current cell that the user has pressed on, and it can then calculate the row Number this object is in.
    //Ex: Imagine user pressed on Cell 5 inside of grid [0..5][0..5]. Five is a row value of 5 by itself since the start index is 0.
    //Anything > 5 means its in another row, post 5. Ex:cell(5,0) row 5, column 0...
    //Ex:cell(4,4) row 0, column 4...cell(14,4) row 2, cell(4,4)...
    //Notice on the second example cell(4,4) and the last example cell(4,4) is the same cell key, however we dont need to know that
    //information. We just need the correct row it was in, either 0 or 2. Keep in mind the database structure can grow in either
    //direction, columns or rows.
    public static int GetCurrentRowNumber(int userSelectedCell, int intTotalDataInRow) {

      int rowTotalInt = intTotalDataInRow;
      int userSelectedLatestInt = userSelectedCell;

      // Returns the position within its record, which is the remainder of the division. For
      // example, (7, 3) gives 1 and (2, 3) gives 2. The same positive-divisor rule applies as in
      // GetCurrentColumnNumber.
      if(userSelectedLatestInt < rowTotalInt) {
        userSelectedLatestInt = userSelectedCell;
        return userSelectedLatestInt;
      } 

      while(userSelectedLatestInt >= rowTotalInt) {
        userSelectedLatestInt = userSelectedLatestInt -rowTotalInt;
      }

      return userSelectedLatestInt;
    }

    //Used to determine if a primary key row has been sorted.
    public static bool IsPrimaryKeyRowSorted(string tableNameString) {

      // Without a primary-key column the walk is skipped and the table counts as sorted.
      int totalFieldsCount = GetTotalFields();

      GUIContent[] rowOfDataPrimaryKeys = GetCellData();
      int currentPrimaryKey = GetIntegerPrimaryKeyRowNumberStatic();
      int nextRowValue = 0;

        if(currentPrimaryKey > -1) {

            //Exchange row index with our key data
            //List is the rows of data, and cell is the primary key
            int primaryKeyIndex = currentPrimaryKey;

      			while(primaryKeyIndex < rowOfDataPrimaryKeys.Length) {
      			int currentPrimary = Convert.ToInt32(rowOfDataPrimaryKeys[primaryKeyIndex].text);
			    int nextPrimaryKeyIndex = primaryKeyIndex + totalFieldsCount;
			    
			    //We dont want to read outside the arrays length. Since we are comparing the current value against the next value and swapping
			    //positions when the next value is less then the current value.
			    if(nextPrimaryKeyIndex <= rowOfDataPrimaryKeys.Length-1) {
				  // With only one record no successor is read, so nextRowValue stays 0 and the
				  // record counts as unsorted whenever its key is above 0.
				  nextRowValue = Convert.ToInt32(rowOfDataPrimaryKeys[nextPrimaryKeyIndex].text);
			    }

			    // Equal neighbouring keys count as sorted, so duplicate keys do not trigger more
			    // passes.
			    if(currentPrimary > nextRowValue) {

			        return false;
			    }

			    primaryKeyIndex = primaryKeyIndex + totalFieldsCount;

      			}

            } 

            return true;

	}

	//This method takes all records into considerations and finds the highest integer value in the
	//record set. One caviet is since it has to walk through a table in order to verify this, it is not
	//the fastest method, it takes about 0.061328s to run through a table of 688 records.
	//Thats the slowest time in this scenario.
	public static void ResetIntegerPrimaryKey(string tableNameString) {

      int totalFieldsCount = GetTotalFields();
      // Starts at 0, so a table without a primary-key column, or with only negative keys, resets
      // the cached key to 0.
      int highestPrimaryKeyValue = 0;

      GUIContent[] rowOfDataPrimaryKeys = GetCellData();
      int currentPrimaryKey = GetIntegerPrimaryKeyRowNumberStatic();

        if(currentPrimaryKey > -1) {

            //Exchange row index with our key data
            //List is the rows of data, and cell is the primary key
            int primaryKeyIndex = currentPrimaryKey;

      			while(primaryKeyIndex < rowOfDataPrimaryKeys.Length) {
      			int currentPrimary = Convert.ToInt32(rowOfDataPrimaryKeys[primaryKeyIndex].text);

			    if(currentPrimary > highestPrimaryKeyValue) {
			        highestPrimaryKeyValue = currentPrimary;
			    }

			    primaryKeyIndex = primaryKeyIndex + totalFieldsCount;

      			}

            } 

        // Stores the highest key found. Any increment for the next insert happens elsewhere.
        SetIntegerPrimaryKeyStatic(highestPrimaryKeyValue);
	}

	/// <summary>
	/// ~ ~ ~ ~ Returns the value of the private variable integerPrimaryKey. This is the primaryKey
	/// that was assigned earlier in the program process. It was not inserted into the DDatabase structure, it
	/// was simply cached at this location for us to use later.
	/// ~ ~ ~ ~.</summary>
	/// <returns>Returns the value of the private variable integerPrimaryKey.
	/// </returns>
	public static int GetIntegerPrimaryKeyStatic() {
		// Returns the cached key value, not the primary-key column position. That comes from
		// GetIntegerPrimaryKeyRowNumberStatic.
		return integerPrimaryKey;
	}

	/// <summary>
	/// ~ ~ ~ ~ Sets the value of the private variable integerPrimaryKey. This is the primaryKey
	/// that was assigned earlier in the program process. 
	/// ~ ~ ~ ~.</summary>
	/// <param name="userAssignedInt">Integer. Some int primaryKey assigned earlier in the program process.</param>
	/// <returns>Nothing.
	/// </returns>
	public void SetIntegerPrimaryKey(int inputInt) {
		 integerPrimaryKey  = inputInt;
	}

	/// <summary>
	/// ~ ~ ~ ~ Sets the value of the private variable integerPrimaryKey. This is the primaryKey
	/// that was assigned earlier in the program process. Static version.
	/// ~ ~ ~ ~.</summary>
	/// <param name="userAssignedInt">Integer. Some int primaryKey assigned earlier in the program process.</param>
	/// <returns>Nothing.
	/// </returns>
	public static void SetIntegerPrimaryKeyStatic(int inputInt) {
		 integerPrimaryKey  = inputInt;
	}

	/// <summary>
	/// ~ ~ ~ ~ Returns a string value. Returns the value of _pseudoTableName_.~ ~ ~ ~.
	/// </summary>
	/// <returns>Returns a string value. Returns the table name found in _pseudoTableName_.
	/// </returns>
	public static string GetCurrentTableName() {

		try {
			return _pseudoTableName_;
		} catch (System.Exception error) {
        Debug.Log("ErroSystem.Exception error: " + error.Message);
       return "@_NULL_@";
        }
	}

	/// <summary>
	/// ~ ~ ~ ~ Returns a string value. Returns the value of _pseudoTableName_.~ ~ ~ ~.
	/// </summary>
	/// <returns>Returns a string value. Returns the table name found in _pseudoTableName_.
	/// </returns>
	public string GetTableName() {

		try {
			return _pseudoTableName_;
		} catch (System.Exception error) {
        Debug.Log("ErroSystem.Exception error: " + error.Message);
        return "@_NULL_@";
        }
	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to insert ONE COLUMN with each CALL to InsertRowStructure(..)...
	/// ~ ~ ~ ~ Key: ColumnName #. value: ColumnName. Key is the column (number) and value is the columnName.
	/// Which is ddb for example (header row or column row_0 and row1). First is ddb. ~ ~ ~ ~.</summary>
	/// <param name="tKey">Key. Which is the column (number) integer represnting its order.</param>
	/// <param name="tValue">Value. columnName: ddb for example (header row or column row_0 and row1). First is ddb.</param>
	/// <returns>Nothing.
	/// </returns>
	public void SetPseudoColumnName(string tKey, string tValue) {

		try {

			// Add throws on a duplicate or null key. The exception is logged and the existing
			// value stays.
			_pseudoColumnName_.Add(tKey, tValue);

		}
		catch (System.Exception error)
		{
      	 Debug.Log("ErroSystem.Exception error: " + error.Message);
      	}
	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to insert ONE COLUMN with each CALL to InsertRowStructure(..)...
	/// ~ ~ ~ ~ Key: ColumnName #. value: ColumnName. Key is the column (number) and value is the columnName.
	/// Which is ddb for example (header row or column row_0 and row1). First is ddb. ~ ~ ~ ~.</summary>
	/// <param name="tKey">Key. Which is the column (number) integer represnting its order.</param>
	/// <param name="tValue">Value. columnName: ddb for example (header row or column row_0 and row1). First is ddb.</param>
	/// <returns>Nothing.
	/// </returns>
	public static void SetPseudoColumnNameStatic(string tKey, string tValue) {

		try {

			_pseudoColumnName_.Add(tKey, tValue);

		}
		catch (System.Exception error)
		{
      	 Debug.Log("ErroSystem.Exception error: " + error.Message);
      	}
	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to insert ONE COLUMN with each CALL to InsertRowStructure(..)...
	/// ~ ~ ~ ~ Key: ColumnName #. Value: Data type expected. Specify whether column is Type: String, Int, Float.~ ~ ~ ~.
	/// </summary>
	/// <param name="tKey">Key. Which is the column (number) integer represnting its order.</param>
	/// <param name="tValue">Value. Expected Data type for  this column. Type: String, Int, Float, Double, Long.</param>
	/// <returns>Nothing.
	/// </returns>
	public void SetPseudoColumnTypeOfData(string tKey, string tValue) {
		
		try {
			_pseudoColumnTypeOfData_.Add(tKey, tValue);
		} catch (System.Exception error) {
        Debug.Log("ErroSystem.Exception error: " + error.Message);
        Debug.Log("Value causing problem:" + tKey + "-" + tValue);
        }

	}

	//This method is still in use. Dont remove it.
	//This method was meant for setting a rows data type... implying relationship between a primary key and join relationship
	//in a sql paradigm. rows is the rows of data.
	public void SetPseudoRowTypeOfData(string tKey, string tValue) {
		
		try {
			_pseudoColumnTypeOfData_.Add(tKey, tValue);
		} catch (System.Exception error) {
        Debug.Log("ErroSystem.Exception error: " + error.Message);
        Debug.Log("Value causing problem:" + tKey + "-" + tValue);
        }

	}

	//This method is still in use. Dont remove it.
	//This method was meant for setting a rows data type... implying relationship between a primary key and join relationship
	//in a sql paradigm. rows is the rows of data.
	public static void SetPseudoRowTypeOfDataStatic(string tKey, string tValue) {
		
		try {
			_pseudoColumnTypeOfData_.Add(tKey, tValue);
		} catch (System.Exception error) {
        Debug.Log("ErroSystem.Exception error: " + error.Message);
        Debug.Log("Value causing problem:" + tKey + "-" + tValue);
        }

	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to get ONE COLUMN of Type Of Data (string, int, float)...~ ~ ~ ~ .
	/// </summary>
	/// <param name="tKey">Key. Which is the column (number) Example: 1.</param>
	/// <returns>Value: Column type of data. Example: if looking for typeOfData in columnNumber 1, this method will return the value
	/// stored in cell.key(0,1). Which will be equal to the string "STRING", "INT", or "FLOAT", "LONG", "DOUBLE".
	/// </returns>
	public string GetRowTypeOfData(string tKey) {
	  
	  try {
      // A missing key throws KeyNotFoundException, which is turned into the sentinel "@_NULL_@".
      return _pseudoColumnTypeOfData_[tKey];
	  } catch (System.Exception error) {
        Debug.Log("ErroSystem.Exception error: " + error.Message);
        return "@_NULL_@";
    }

	}


	/// <summary>
	/// ~ ~ ~ ~ This method can be used to write the contents of an array of GUIContent[] to file. Example: column 1 for instance.  ~ ~ ~ ~.</summary>
	/// <param name="listOfGuiContent">The contents of any 1 column (array) which could be of Type: String, Int, Float, etc.</param>
	/// <param name="text">The StreamWriter object. Our access or reference to the ".txt" file.</param>
	/// <param name="_aes">An instance of our aes encryption class to encrypt the first key in a row (these contain the column name).</param>
	/// <returns>Nothing. 
	/// </returns>
	public static void CommitRowData(GUIContent[] listOfGuiContent, ref StreamWriter text, ref SimplerAES _aes) {

	    string stringValue = string.Empty;
	    string rowKey = string.Empty;
	    string fileName = string.Empty;

	    int guiArrayCounter = 0;

	      // Writes one line per column, key followed by the column text. guiArrayCounter always
	      // equals i, so the key's column number is the array index.
	      for (int i = 0; i < listOfGuiContent.Length; i++) {

	      	// Takes as an example: Excel@-_^@tableName=4Chars[-]ColumnNumber=0[@_@]"
	        //Finds the contents associated with the Key "Excel@-_^@tableName=4Chars[-]ColumnNumber=0[@_@]".
	        //This is persisted in a dictionary and accessed by passing in the tKey into the below call, the 
	        //other tKeys involved at the call are removed because they are not needed at this local depth, they 
	        //will be merged after the call without the loss of any information.
	        if(!DDatabaseWrapperCs.IsMacOrWindowsEditor()) {

	          // The ".txt" to ".uddb" swap affects only the written key. _pseudoDatabaseName_ is
	          // not changed.
	          fileName = _pseudoDatabaseName_.Replace(".txt", ".uddb");
	          rowKey = GetRowDataKeyStatic(fileName, _pseudoTableName_, guiArrayCounter);
	        } else {
	          rowKey = GetRowDataKeyStatic(_pseudoDatabaseName_, _pseudoTableName_, guiArrayCounter);
	        }
	        
	        stringValue =  rowKey + listOfGuiContent[i].text;

	        if(!DDatabaseWrapperCs.IsMacOrWindowsEditor()) {

	          // Encryption covers the whole line, key included, and only outside the editor check.
	          stringValue = _aes.Encrypt(stringValue);
	        }

	        text.WriteLine(stringValue);
	        guiArrayCounter++;

	      }
	}

	/// <summary>
	/// ~ ~ ~ ~ This method can be used to write the contents of an array of GUIContent[] to file. Example: column 1 for instance.  ~ ~ ~ ~.</summary>
	/// <param name="listOfGuiContent">The contents of any 1 column (array) which could be of Type: String, Int, Float, etc.</param>
	/// <param name="text">The StreamWriter object. Our access or reference to the ".txt" file.</param>
	/// <param name="_aes">An instance of our aes encryption class to encrypt the first key in a row (these contain the column name).</param>
	/// <returns>Nothing. 
	/// </returns>
	public static void CommitRowTypeOfData(GUIContent[] listOfGuiTypeOfdata, ref StreamWriter text, ref SimplerAES _aes) {

    
     	 	string stringValue = string.Empty;
      		string rowKey= string.Empty;
      		string fileName = string.Empty;
      		int guiArrayCounter = 0;


	     for (int i = 0; i < listOfGuiTypeOfdata.Length; i++) {

	     	 if(!DDatabaseWrapperCs.IsMacOrWindowsEditor()) {

	          fileName = _pseudoDatabaseName_.Replace(".txt", ".uddb");
	          rowKey = GetRowTypeOfDataKeyStatic(fileName, _pseudoTableName_, guiArrayCounter);

	        } else {

	          rowKey = GetRowTypeOfDataKeyStatic(_pseudoDatabaseName_, _pseudoTableName_, guiArrayCounter);
	        }
	        
	        // Type lines use the "[@^_-@]" row key, so each one can be told apart from the name
	        // line of the same column.
	        stringValue =  rowKey + listOfGuiTypeOfdata[i].text;

	        if(!DDatabaseWrapperCs.IsMacOrWindowsEditor()) {

	          stringValue = _aes.Encrypt(stringValue);
	        }
	        
	        text.WriteLine(stringValue);

	       	guiArrayCounter++;
	      }
	}


	/// <summary>
	/// ~ ~ ~ ~ This method can be used for any infomation found inside the cells area within the _pseudoCellData_ dictionary 
	/// or the _pseudoCellTypeOfData_ or both .~ ~ ~ ~.
	/// </summary>
	/// <param name="listOfGuiCellData">Ex: Could be the column of rows: 'CommitData' .</param>
	/// <param name="listOfGuiCellTypeOfData">Ex: Could be the column of rows: 'CommitTypeOfData' or it could be null if we are not
	/// working with F.ex: 'CommitData'.</param>
	/// <param name="text">The StreamWriter object. Our access or reference to the ".txt" file.</param>
	/// <param name="_aes">An instance of our aes encryption class to encrypt the first key in a row (these contain the column name).</param>
	/// <returns>Nothing.
	/// </returns>
	public static void CommitCellDataStatic(GUIContent[] listOfGuiCellData, GUIContent[] listOfGuiCellTypeOfData, ref StreamWriter text, ref SimplerAES _aes) {

		// totalRowsInTable is the field count. InserCellDataRowColumnCalculationStatic uses it to
		// wrap the counters at each record boundary.
		int totalRowsInTable = GetTotalFields();
		 string stringValue = string.Empty;
     	 	string cellDataKeyString= string.Empty;
      		string cellTypeOfDataKeyString = string.Empty;
      		string fileName = string.Empty;

      		int cellDataColumnCounter= 0;
      		int cellDataRowCounter= 0;
      		int totalcounter= 0;

	     string tempTypeOfData = string.Empty;

	        for (int i = 0; i < listOfGuiCellData.Length; i++) {

	        	// Takes as an example: Excel@+_+@tableName@-_+@ColumnNumber=1[@+_-@]RowNumber=2[@_@]RowNumber=2"
	          	//Finds the contents associated with the Key Excel@_3Chars_@tableName@-_^@ColumnNumber=3[@_@] inside the 
	          	//dictionary _pseudoCellData_.key= rowKey. This is persisted in a dictionary and accessed by 
	          	//passing in the tKey into the below call.
	          if(listOfGuiCellTypeOfData[i].text == "INTEGER_PRIMARY_KEY"){

	            	// The marker is added only to the written line. The in-memory cell keeps its
	            	// plain value.
	            	tempTypeOfData = listOfGuiCellData[i].text + "[@_IPK_@]";
	            } else {

	            	tempTypeOfData = listOfGuiCellData[i].text;
	            }


	            if(!DDatabaseWrapperCs.IsMacOrWindowsEditor()) {

	          		// Outside the Mac or Windows editor, keys are written with the ".txt" in the
	          		// database name changed to ".uddb", and each line is encrypted below.
	          		fileName = _pseudoDatabaseName_.Replace(".txt", ".uddb");
	            	cellTypeOfDataKeyString = GetCellTypeOfDataKeyStatic(fileName, _pseudoTableName_, cellDataRowCounter, cellDataColumnCounter); 
	            	// The counters come out as position-in-record and record number. With 3
	            	// fields, cell 4 gets ColumnNumber=1 and RowNumber=1.
	            	cellDataKeyString = GetCellDataKeyStatic(fileName, _pseudoTableName_, cellDataRowCounter, cellDataColumnCounter);

	            } else {
	            	
	            	cellTypeOfDataKeyString = GetCellTypeOfDataKeyStatic(_pseudoDatabaseName_, _pseudoTableName_, cellDataRowCounter, cellDataColumnCounter); 
	            	cellDataKeyString = GetCellDataKeyStatic(_pseudoDatabaseName_, _pseudoTableName_, cellDataRowCounter, cellDataColumnCounter);
	            }
	            
	            string tempStringValue = cellTypeOfDataKeyString + listOfGuiCellTypeOfData[i].text;

	            string tempStringValue2 = cellDataKeyString + tempTypeOfData;

	            if(!DDatabaseWrapperCs.IsMacOrWindowsEditor()) {

	            	tempStringValue2 = _aes.Encrypt(tempStringValue2);
		            tempStringValue = _aes.Encrypt(tempStringValue);
	            }
	            

	            // Each cell writes exactly two lines, data first and then type of data.
	            // listOfGuiCellTypeOfData must be at least as long as listOfGuiCellData.
	            text.WriteLine(tempStringValue2);
	            text.WriteLine(tempStringValue);

	            // Advances the counters: with 3 fields they run (0,0), (1,0), (2,0), then (0,1).
	            InserCellDataRowColumnCalculationStatic(ref cellDataRowCounter, ref cellDataColumnCounter, ref totalcounter, ref totalRowsInTable);

	       }
	}


	/// <summary>
	/// ~ ~ ~ ~ Returns a GUIContent[] array containing original database file column  _cellDataID data... ~ ~ ~ ~.
	/// </summary>
	/// <returns>Returns a GUIContent[] array containing original database file column  _cellDataID data.
	/// </returns>
	public static GUIContent[] GetCellData() {
    	// easy to modify: change List to another structure to hold your content
    	Queue queueOfUserOutputs = new Queue();
        // Values come out in the dictionary's enumeration order. The primary-key walks and the
        // swap logic treat that order as record after record, F cells each.
        foreach (KeyValuePair<string, string> entry in _pseudoCellData_) {
          //Only the value is needed, not the key.
          queueOfUserOutputs.Enqueue(entry.Value);
        }

        GUIContent[] guiContent = DDatabaseHelperFunctionsCs.QueueToArrayOfGuicontent(queueOfUserOutputs);
        return guiContent;
	}

	/// <summary>
	/// ~ ~ ~ ~ Returns a GUIContent[] array containing original database file column  _cellTypeOfDataID containing Type: Int, string, Float... ~ ~ ~ ~.
	/// </summary>
	/// <returns>Returns a GUIContent[] array containing original database file column  _cellTypeOfDataID containing Type: Int, string, Float.
	/// </returns>
	public static GUIContent[] GetCellTypeOfData() {
    	// easy to modify: change List to another structure to hold your content
    	Queue queueOfUserOutputs = new Queue();
        foreach (KeyValuePair<string, string> entry in _pseudoCellTypeOfData_) {
          //Only the value is needed, not the key.
          queueOfUserOutputs.Enqueue(entry.Value);
        }
        GUIContent[] guiContent = DDatabaseHelperFunctionsCs.QueueToArrayOfGuicontent(queueOfUserOutputs);
        return guiContent;
	}

	/// <summary>
	/// ~ ~ ~ ~ Returns a string value associated with the tKey(Key) from _pseudoCellData_.~ ~ ~ ~.
	/// </summary>
	/// <param name="tKey">Key. The dictionary name where the string is found.</param>
	/// <returns>Returns a string value associated with the tKey(Key) from _pseudoCellData_. 
	/// or Returns the string "NULL".
	/// </returns>
	public string GetPseudoCellDataAssociatedWithKey(string tKey) {
      
      string stringValue = string.Empty;

      bool valueFound = _pseudoCellData_.TryGetValue(tKey, out stringValue);
      
      if(valueFound == true) {

        return stringValue;

      } else {

        return "NULL";
      }


	}

	/// <summary>
	/// ~ ~ ~ ~ Returns a string value associated with the tKey(Key) from _pseudoCellData_.~ ~ ~ ~.
	/// </summary>
	/// <param name="tKey">Key. The dictionary name where the string is found.</param>
	/// <returns>Returns a string value associated with the tKey(Key) from _pseudoCellData_. 
	/// or Returns the string "NULL".
	/// </returns>
	public static string GetCellDataAssociatedWithKey(string tKey) {
      
      string stringValue = string.Empty;

      bool valueFound = _pseudoCellData_.TryGetValue(tKey, out stringValue);
      
      if(valueFound == true) {

        return stringValue;

      } else {

        return "NULL";
      }

	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to get ALL ROW OF TYPE OF DATA(string, int, float) ~ ~ ~ ~.
	/// </summary>
	/// <returns>Returns a guicontent[] containing all records that were found in the database text file under
	/// TypeOfData. for instance: int, string, or float. typically this is the second record when looking at the SaveData database
	/// or someone opens the database they created in a text editor.
	/// </returns>
	public static GUIContent[] GetListOfRowTypeOfData() {

		Queue queueOfUserOutputs = new Queue();

		foreach (KeyValuePair<string, string> entry in _pseudoColumnTypeOfData_) {
		  queueOfUserOutputs.Enqueue(entry.Value);
		}
		GUIContent[] guiContent = DDatabaseHelperFunctionsCs.QueueToArrayOfGuicontent(queueOfUserOutputs);
		return guiContent;
	}

	/// <summary>
	/// ~ ~ ~ ~ Returns an array containing the Names given to each column in a datastructure ~ ~ ~ ~.
	/// </summary>
	/// <returns>Returns a GUIContent[] containing the Names given to each column in a datastructure
	/// </returns>
	public static GUIContent[] GetListOfColumnNames() {

		Queue queueOfUserOutputs = new Queue();

		foreach (KeyValuePair<string, string> entry in _pseudoColumnName_) {
		  queueOfUserOutputs.Enqueue(entry.Value);
		}

		GUIContent[] guiContent = DDatabaseHelperFunctionsCs.QueueToArrayOfGuicontent(queueOfUserOutputs);
		return guiContent;

	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to get ALL ROW OF TYPE OF DATA(string, int, float) ~ ~ ~ ~.
	/// </summary>
	/// <returns>Returns a guicontent[] containing all records that were found in the database text file under
	/// TypeOfData. for instance: int, string, or float. typically this is the second record when looking at the SaveData database
	/// or someone opens the database they created in a text editor.
	/// </returns>
	public static GUIContent[] GetListOfColumnTypeOfdata() {

		Queue queueOfUserOutputs = new Queue();

		foreach (KeyValuePair<string, string> entry in _pseudoColumnTypeOfData_) {
		  queueOfUserOutputs.Enqueue(entry.Value);
		}
		GUIContent[] guiContent = DDatabaseHelperFunctionsCs.QueueToArrayOfGuicontent(queueOfUserOutputs);
		return guiContent;
	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to get ONE TYPEOFDATA IN ONE CELL ~ ~ ~ ~.
	/// </summary>
	/// <returns>Returns a guicontent[] containing cell records that were found in the database text file under
	/// a table name.
	/// </returns>
	public static GUIContent[] GetKeyForPseudoTypeofDataInCell() {

		Queue queueOfUserOutputs = new Queue();

		foreach (KeyValuePair<string, string> entry in _keyForPseudoCellTypeOfData_) {
		  queueOfUserOutputs.Enqueue(entry.Value);
		}

		GUIContent[] guiContent = DDatabaseHelperFunctionsCs.QueueToArrayOfGuicontent(queueOfUserOutputs);
		return guiContent;
	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to get ONE PSEUDODATA IN ONE CELL ~ ~ ~ ~.
	/// </summary>
	/// <returns>Returns a guicontent[] containing cell records that were found in the _keyForPseudoCellData_.
	/// </returns>
	public static GUIContent[] GetKeyForPseudoCellData() {

		Queue queueOfUserOutputs = new Queue();

		foreach (KeyValuePair<string, string> entry in _keyForPseudoCellData_) {
		  queueOfUserOutputs.Enqueue(entry.Value);
		}

		GUIContent[] guiContent = DDatabaseHelperFunctionsCs.QueueToArrayOfGuicontent(queueOfUserOutputs);
		return guiContent;
	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to get data relative to EditTable Field ~ ~ ~ ~.
	/// </summary>
	/// <returns>Returns GUIContent[].
	/// </returns>
	public static GUIContent[] GetEditTableContent() {

		Queue queueOfUserOutputs = new Queue();
		GUIContent[] listOfFiledNames = GetListOfColumnNames();
		GUIContent[] listOfFieldTypeOfData = GetListOfColumnTypeOfdata();
		int numberOfFields = 0;

		for (int i = 0; i < listOfFiledNames.Length; i++) {

			queueOfUserOutputs.Enqueue(listOfFiledNames[i].text);
		    // The type list must be at least as long as the name list. The output alternates name
		    // and type, two entries per field.
		    queueOfUserOutputs.Enqueue(listOfFieldTypeOfData[i].text);
		  	numberOfFields++;
		}

		GUIContent[] guiContent = DDatabaseHelperFunctionsCs.QueueToArrayOfGuicontent(queueOfUserOutputs);

		return guiContent;
	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to get data relative to EditTable Field ~ ~ ~ ~.
	/// </summary>
	/// <returns>Returns GUIContent[].
	/// </returns>
	public static GUIContent[] GetPseudoDataStructure() {
		Queue queueOfUserOutputs = new Queue();
		GUIContent[] listOfFiledNames = GetListOfColumnNames();
		GUIContent[] listOfFieldTypeOfData = GetListOfColumnTypeOfdata();
		int numberOfFields = 0;

		for (int i = 0; i < listOfFiledNames.Length; i++) {

			//List the column numbers of the fields.
			string columnValue = string.Empty + numberOfFields;
			// Three entries per field: index, name, type. For example, two fields give
			// "0","id","INTEGER_PRIMARY_KEY","1","name","STRING".
			queueOfUserOutputs.Enqueue(columnValue);

			queueOfUserOutputs.Enqueue(listOfFiledNames[i].text);
		    queueOfUserOutputs.Enqueue(listOfFieldTypeOfData[i].text);
		  	numberOfFields++;
		}

		GUIContent[] guiContent = DDatabaseHelperFunctionsCs.QueueToArrayOfGuicontent(queueOfUserOutputs);

		return guiContent;
	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to get data relative to Table table ~ ~ ~ ~.
	/// </summary>
	/// <returns>Returns GUIContent[].
	/// </returns>
	public static GUIContent[] GetListOfTableNames() {
		// Always exactly one entry, since only one table is held at a time.
		GUIContent[] queueOfUserOutputs = new GUIContent[1];
		queueOfUserOutputs[0] = new GUIContent(_pseudoTableName_);

		return queueOfUserOutputs;
	}

	/// <summary>
	/// ~ ~ ~ ~ Returns the number of a records that were found in the database text file under
	/// a table name. This is intended to be use for testing or debugging your database if you 
	/// get unexpected results.~ ~ ~ ~.
	/// </summary>
	/// <returns>Instance variable numberOfColumn. 
	/// </returns>
	public static int GetTotalRecords() {
          
        int intTotalFields = GetTotalFields();
        int intTotalData = GetTotalDataInTable();

        if(intTotalFields != 0) {
           // intTotalData/intTotalFields is integer division, so 10 cells over 3 fields gives 3
           // before the float conversion, and Floor leaves it at 3. Zero fields are handled
           // separately to avoid a division by zero. The result is also stored in numberOfColumn.
           float totalCount = intTotalData/intTotalFields;
           numberOfColumn = (int)Mathf.Floor(totalCount);
        } else {
           numberOfColumn = 0;
        }

		return numberOfColumn;
	}

	/// <summary>
	/// ~ ~ ~ ~ Returns the number of a records that were found in the database text file under
	/// a table name. This is intended to be use for testing or debugging your database if you 
	/// get unexpected results.~ ~ ~ ~.
	/// </summary>
	/// <returns>Count under _pseudoCellData_ count property. 
	/// </returns>
	public static int GetTotalDataInTable() {
		return _pseudoCellData_.Count;
	}

	/// <summary>
	/// ~ ~ ~ ~ Returns the number of fields, or total number of cells in a record that were found in the database text file under
	/// a table name. This is intended to be use for testing or debugging your database if you 
	/// get unexpected results.~ ~ ~ ~.
	/// </summary>
	/// <returns>Count under _pseudoColumnName_ count property. 
	/// </returns>
	public static int GetTotalFields() {
		// The field count is the number of column names, not column types. Every positional
		// calculation divides by it.
		return _pseudoColumnName_.Count;
	}


	/// <summary>
	/// ~ ~ ~ ~ Returns the number of a types of data fields for each cell in records that were found in the database text file under
	/// a table name. This is intended to be use for testing or debugging your database if you 
	/// get unexpected results.~ ~ ~ ~.
	/// </summary>
	/// <returns>Count under _pseudoColumnTypeOfData_ count property. 
	/// </returns>
	public int GetTotalRowTypeOfDataInTable() {
		return _pseudoColumnTypeOfData_.Count;

	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to insert ONE Cell with each CALL to InsertCellData(..)... Creates a database pseudo data with each call including
	/// its associated dataType. Copied to dictionary in the database framework called _pseudoCellData_.
	/// Key(tKey):Value(tValue). 
	/// Key=Zero[@_^@]tableName=4Chars[-]ColumnNumber=0[@_@]RowNumber=3[-]ColumnNumber=0[@_@]RowNumber=0[@_@]RowNumber=2).
	/// ~ ~ ~ ~.
	/// </summary>
	/// <param name="tKey">Key in _pseudoCellData_ . Contains the key where we store Tablename, ColumnNumber, RowNumber. </param>
	/// <param name="tValue">Value in _pseudoCellData_ . Contains the value we want to store in the DDatabase structure.</param>
	/// <returns>Nothing.
	/// </returns>
	public static void SetPseudoCellDataStatic(string tKey, string tValue) {

		try {

			// A second insert under the same key is rejected and logged. Use UpdatePseudoCellData
			// to overwrite.
			_pseudoCellData_.Add(tKey, tValue);

		}
		catch (System.Exception error)
		{
      	 Debug.Log("ErroSystem.Exception error: " + error.Message);
       	 Debug.Log("Value causing problem:" + tKey + "-" + tValue);
      	}
	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to insert ONE Cell with each CALL to InsertCellData(..)... Creates a database pseudo data with each call including
	/// its associated dataType. Copied to dictionary in the database framework called _pseudoCellData_.
	/// Key(tKey):Value(tValue). 
	/// Key=Zero[@_^@]tableName=4Chars[-]ColumnNumber=0[@_@]RowNumber=3[-]ColumnNumber=0[@_@]RowNumber=0[@_@]RowNumber=2).
	/// ~ ~ ~ ~.
	/// </summary>
	/// <param name="tKey">Key in _pseudoCellData_ . Contains the key where we store Tablename, ColumnNumber, RowNumber. </param>
	/// <param name="tValue">Value in _pseudoCellData_ . Contains the value we want to store in the DDatabase structure.</param>
	/// <returns>Nothing.
	/// </returns>
	public void SetPseudoCellData(string tKey, string tValue) {

		try {

			_pseudoCellData_.Add(tKey, tValue);

		}
		catch (System.Exception error)
		{
      	 Debug.Log("ErroSystem.Exception error: " + error.Message);
       	 Debug.Log("Value causing problem:" + tKey + "-" + tValue);
      	}
	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to update ONE COLUMN with each CALL to InsertRowStructure(..)... This method should only be used to update the first Row.
	/// This row contains "tableName" as its default value. The default value can be changed, but should not. This Row contains: tableName string and is used
	/// to update names given to columns in any Unity resource. (Database framework, SpreadSheet api, etc)
	/// ~ ~ ~ ~ Key: ColumnName #. value: ColumnName. Key is the column (number) and value is the columnName.
	/// Which is ddb for example (header row or column row_0 and row1). First is ddb. ~ ~ ~ ~.</summary>
	/// <param name="tKey">Key. Which is the column (number) integer represnting its order.</param>
	/// <param name="tValue">Value. columnName: ddb for example (header row or column row_0 and row1). First is ddb.</param>
	/// <returns>Nothing.
	/// </returns>
	public static void UpdatePseudoRowName(string tKey, string tValue) {


		try {
			// The indexer overwrites an existing entry or adds a new one, so an update never fails
			// for a missing key.
			_pseudoColumnName_[tKey] = tValue;

		} catch (System.Exception error) {
        Debug.Log("ErroSystem.Exception error: " + error.Message);
       	Debug.Log("Value causing problem:" + tKey + "-" + tValue);
        }

	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to update ONE COLUMN with each CALL to InsertRowStructure(..)... This method should only be used to update the first Row.
	/// This row contains "tableName" as its default value. The default value can be changed, but should not. This Row contains: tableName string and is used
	/// to update names given to columns in any Unity resource. (Database framework, SpreadSheet api, etc)
	/// ~ ~ ~ ~ Key: ColumnName #. value: ColumnName. Key is the column (number) and value is the columnName.
	/// Which is ddb for example (header row or column row_0 and row1). First is ddb. ~ ~ ~ ~.</summary>
	/// <param name="tKey">Key. Which is the column (number) integer represnting its order.</param>
	/// <param name="tValue">Value. columnName: ddb for example (header row or column row_0 and row1). First is ddb.</param>
	/// <returns>Nothing.
	/// </returns>
	public static void UpdatePseudoRowTypeOfData(string tKey, string tValue) {

		try {
			_pseudoColumnTypeOfData_[tKey] = tValue;

		} catch (System.Exception error) {
        Debug.Log("ErroSystem.Exception error: " + error.Message);
       	Debug.Log("Value causing problem:" + tKey + "-" + tValue);
        }

	}

	/// <summary>
	/// ~ ~ ~ ~ Updates a cell associated with a cell.Key inside of the _pseudoCellData_ dictionary held here.~ ~ ~ ~.
	/// </summary>
	/// <param name="tKey">The dictionary tKey. A string that represest the cell.key, or location where the cell will be located.</param>
	/// <param name="tValue">The dictionary value setting. A string that represents the updated information that will be stored with the cell.key.</param>
	/// <returns>Nothing.
	/// </returns>
	public static void UpdatePseudoCellData(string tKey, string tValue) {


		try {
			// Adds the cell when the key is new. A mistyped key therefore creates a stray cell
			// instead of failing, and that raises GetTotalDataInTable.
			_pseudoCellData_[tKey] = tValue;

		} catch (System.Exception error) {
        Debug.Log("ErroSystem.Exception error: " + error.Message);
       	Debug.Log("Value causing problem:" + tKey + "-" + tValue);
        }

	}

	/// <summary>
	/// ~ ~ ~ ~ Updates the current _pseudoTableName with whatever the user passes into the method.~ ~ ~ ~. 
	/// </summary>
	/// <param name="TableNameString">Any table name represented by a string object.</param>
	/// <returns>Nothing.
	/// </returns>
	public static void UpdatePseudoTableName(string TableNameString) {

		try {
			_pseudoTableName_ = TableNameString;

		}
		catch (System.Exception error)
		{
      	 Debug.Log("ErroSystem.Exception error: " + error.Message);
      	}
	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to insert ONE COLUMN with each CALL to InsertRowStructure(..)...
	/// ~ ~ ~ ~ Key: ColumnName #. Value: Data type expected. Specify whether column is Type: String, Int, Float.~ ~ ~ ~. This method updates
	///  a type of data column, not a key or cell column.
	/// </summary>
	/// <param name="tKey">Key. Which is the column (number) integer represnting its order.</param>
	/// <param name="tValue">Value. Expected Data type for  this column. Type: String, Int, Float, Double, Long.</param>
	/// <returns>Nothing.
	/// </returns>
	public void SetPseudoCellTypeOfData(string tKey, string tValue) {
		
		try {
			_pseudoCellTypeOfData_.Add(tKey, tValue);
		} catch (System.Exception error) {
        Debug.Log("ErroSystem.Exception error: " + error.Message);
        Debug.Log("Value causing problem:" + tKey + "-" + tValue);
        }

	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to insert ONE COLUMN with each CALL to InsertRowStructure(..)...
	/// ~ ~ ~ ~ Key: ColumnName #. Value: Data type expected. Specify whether column is Type: String, Int, Float.~ ~ ~ ~. This method updates
	///  a type of data column, not a key or cell column.
	/// </summary>
	/// <param name="tKey">Key. Which is the column (number) integer represnting its order.</param>
	/// <param name="tValue">Value. Expected Data type for  this column. Type: String, Int, Float, Double, Long.</param>
	/// <returns>Nothing.
	/// </returns>
	public static void SetPseudoCellTypeOfDataStatic(string tKey, string tValue) {
		
		try {
			_pseudoCellTypeOfData_.Add(tKey, tValue);
		} catch (System.Exception error) {
        Debug.Log("ErroSystem.Exception error: " + error.Message);
        Debug.Log("Value causing problem:" + tKey + "-" + tValue);
        }

	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to insert ONE Cell with each CALL to InsertCellData(..)... Creates a database pseudo data with each call.
	/// It synchronizes the information in _pseudoCellData_ and _keyForPseudoCellData_.
	/// Key(tKey):Value(tValue). 
	/// ~ ~ ~ ~.
	/// </summary>
	/// <param name="tKey">Key in _pseudoCellData_ . Contains the key where we store Tablename, ColumnNumber, RowNumber. </param>
	/// <param name="tValue">Value in _pseudoCellData_ . Contains the value we want to store in the DDatabase structure.</param>
	/// <returns>Nothing.
	/// </returns>
	public static void InsertPseudoCellData(string tKey, string tValue) {

		try {

			_pseudoCellData_.Add(tKey, tValue);

		}
		catch (System.Exception error)
		{
      	 Debug.Log("ErroSystem.Exception error: " + error.Message);
       	Debug.Log("Value causing problem:" + tKey + "-" + tValue);
      	}
	}

	//This dictionary is used to track the current cell.key so it can be more easily searched, this is especially useful when the user calls
	//sort methods.
	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to insert ONE Key into the _keyForPseudoCellData_ with each InsertPseudoCellData operation... .
	/// Creates a database pseudo data with each call.
	/// Key(tKey):Value(tValue). The key is a full integer number wrapped in a string object, its sole purpose is to have an easily searchable value
	/// when the user is searching _keyForPseudoCellData_ before moving on to their enquiry within .
	/// ~ ~ ~ ~.
	/// </summary>
	/// <param name="tKey">Key in _keyForPseudoCellData_ .Could also be the index, that goes up orderly by 1. </param>
	/// <param name="tValue">Value in _keyForPseudoCellData_ . Could also be index.ToString().
	/// Contains the value we want to store in the DDatabase _keyForPseudoCellData_ dictionary.</param>
	/// <returns>Nothing.
	/// </returns>
	public static void InsertKeyForPseudoCellData(string tKey, string tValue) {

		try {

			_keyForPseudoCellData_.Add(tKey, tValue);

		}
		catch (System.Exception error)
		{
      	 Debug.Log("ErroSystem.Exception error: " + error.Message);
       	 Debug.Log("Value causing problem:" + tKey + "-" + tValue);
      	}
	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to insert ONE Key with each CALL to InsertCellData(..)... 
	/// This broadcasts the key from the local object onto the global _keyForPseudoCellData_ object.
	/// Creates a database pseudo data with each call.
	/// Key(tKey):Value(tValue). 
	/// ~ ~ ~ ~.
	/// </summary>
	/// <param name="tKey">Key in _keyForPseudoCellData_ .Could also be index. </param>
	/// <param name="tValue">Value in _keyForPseudoCellData_ . Could also be index.ToString().
	/// Contains the value we want to store in the DDatabase _keyForPseudoCellData_ dictionary.</param>
	/// <returns>Nothing.
	/// </returns>
	public static void SetKeyForPseudoCellDataStatic(string tKey, string tValue) {

		try {

			_keyForPseudoCellData_.Add(tKey, tValue);

		}
		catch (System.Exception error)
		{
      	 Debug.Log("ErroSystem.Exception error: " + error.Message);
       	 Debug.Log("Value causing problem:" + tKey + "-" + tValue);
      	}
	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to insert ONE Key with each CALL to InsertCellData(..)... 
	/// This broadcasts the key from the local object onto the global _keyForPseudoCellData_ object.
	/// Creates a database pseudo data with each call.
	/// Key(tKey):Value(tValue). 
	/// ~ ~ ~ ~.
	/// </summary>
	/// <param name="tKey">Key in _keyForPseudoCellData_ . Could also be index. </param>
	/// <param name="tValue">Value in _keyForPseudoCellData_ . Could also be index.ToString().
	/// Contains the value we want to store in the DDatabase _keyForPseudoCellData_ dictionary.</param>
	/// <returns>Nothing.
	/// </returns>
	public void SetKeyForPseudoCellData(string tKey, string tValue) {

		try {

			_keyForPseudoCellData_.Add(tKey, tValue);

		}
		catch (System.Exception error)
		{
      	 Debug.Log("ErroSystem.Exception error: " + error.Message);
       	 Debug.Log("Value causing problem:" + tKey + "-" + tValue);
      	}
	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to insert ONE Cell with each CALL to InsertCellData(..)... Creates a 
	/// database cell pseudo data with each call.
	/// Key(tKey):Value(tValue). 
	/// Key=Zero[@_^@]tableName=4Chars[-]ColumnNumber=0[@_@]RowNumber=3[-]ColumnNumber=0[@_@]RowNumber=0[@_@]RowNumber=2).
	/// ~ ~ ~ ~.
	/// </summary>
	/// <param name="tKey">Key in _pseudoCellTypeOfData_ . Contains the key where we store Tablename, ColumnNumber, RowNumber. </param>
	/// <param name="tValue">Value in _pseudoCellTypeOfData_ . Contains the value we want to store in the DDatabase structure.</param>
	/// <returns>Nothing.
	/// </returns>
	public void InsertCellTypeofDataInCell(string tKey, string tValue) {
		
		try {
			_pseudoCellTypeOfData_.Add(tKey, tValue);
		} catch (System.Exception error) {
        Debug.Log("ErroSystem.Exception error: " + error.Message);
        Debug.Log("Value causing problem:" + tKey + "-" + tValue);
        }

	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to insert ONE Cell with each CALL to InsertCellData(..)... Creates a 
	/// database cell pseudo data with each call.
	/// Key(tKey):Value(tValue). 
	/// Key=Zero[@_^@]tableName=4Chars[-]ColumnNumber=0[@_@]RowNumber=3[-]ColumnNumber=0[@_@]RowNumber=0[@_@]RowNumber=2).
	/// ~ ~ ~ ~.
	/// </summary>
	/// <param name="tKey">Key in _pseudoCellTypeOfData_ . Contains the key where we store Tablename, ColumnNumber, RowNumber. </param>
	/// <param name="tValue">Value in _pseudoCellTypeOfData_ . Contains the value we want to store in the DDatabase structure.</param>
	/// <returns>Nothing.
	/// </returns>
	public static void InsertPseudoCellTypeofDataInCell(string tKey, string tValue) {
		
		try {
			_pseudoCellTypeOfData_.Add(tKey, tValue);
		} catch (System.Exception error) {
        Debug.Log("ErroSystem.Exception error: " + error.Message);
        Debug.Log("Value causing problem:" + tKey + "-" + tValue);
        }

	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to insert ONE Key with each CALL to InsertCellData(..)... Creates a 
	/// database cell pseudo data with each call.
	/// Key(tKey):Value(tValue). 
	/// Key=Zero[@_^@]tableName=4Chars[-]ColumnNumber=0[@_@]RowNumber=3[-]ColumnNumber=0[@_@]RowNumber=0[@_@]RowNumber=2).
	/// ~ ~ ~ ~.
	/// </summary>
	/// <param name="tKey">Key in _keyForPseudoCellTypeOfData_ .Could also be index. </param>
	/// <param name="tValue">Value in _keyForPseudoCellTypeOfData_ . Could also be index.ToString().
	/// Contains the value we want to store in the DDatabase _keyForPseudoCellTypeOfData_ dictionary.</param>
	/// <returns>Nothing.
	/// </returns>
	public static void InsertKeyForPseudoTypeofDataInCell(string tKey, string tValue) {

		try {

			_keyForPseudoCellTypeOfData_.Add(tKey, tValue);

		}
		catch (System.Exception error)
		{
      	 Debug.Log("ErroSystem.Exceptions" + error.Message);
       	 Debug.Log("Value causing problem:" + tKey + "-" + tValue);
      	}
	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to insert ONE Cell with each CALL to InsertCellData(..)... Creates a 
	/// database cell pseudo data with each call.
	/// Key(tKey):Value(tValue). 
	/// Key=Zero[@_^@]tableName=4Chars[-]ColumnNumber=0[@_@]RowNumber=3[-]ColumnNumber=0[@_@]RowNumber=0[@_@]RowNumber=2).
	/// ~ ~ ~ ~.
	/// </summary>
	/// <param name="tKey">Key in _pseudoCellData_ . Contains the key where we store Tablename, ColumnNumber, RowNumber. </param>
	/// <param name="tValue">Value in _pseudoCellData_ . Contains the value we want to store in the DDatabase structure.</param>
	/// <returns>Nothing.
	/// </returns>
	public static void SetKeyForPseudoTypeofDataInCellStatic(string tKey, string tValue) {

		try {

			_keyForPseudoCellTypeOfData_.Add(tKey, tValue);

		}
		catch (System.Exception error)
		{
      	 Debug.Log("ErroSystem.Exception error: " + error.Message);
       	 Debug.Log("Value causing problem:" + tKey + "-" + tValue);
      	}
	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to insert ONE Cell with each CALL to InsertCellData(..)... Creates a 
	/// database cell pseudo data with each call.
	/// Key(tKey):Value(tValue). 
	/// Key=Zero[@_^@]tableName=4Chars[-]ColumnNumber=0[@_@]RowNumber=3[-]ColumnNumber=0[@_@]RowNumber=0[@_@]RowNumber=2).
	/// ~ ~ ~ ~.
	/// </summary>
	/// <param name="tKey">Key in _pseudoCellData_ . Contains the key where we store Tablename, ColumnNumber, RowNumber. </param>
	/// <param name="tValue">Value in _pseudoCellData_ . Contains the value we want to store in the DDatabase structure.</param>
	/// <returns>Nothing.
	/// </returns>
	public void SetKeyForPseudoTypeofDataInCell(string tKey, string tValue) {

		try {

			_keyForPseudoCellTypeOfData_.Add(tKey, tValue);

		}
		catch (System.Exception error)
		{
      	 Debug.Log("ErroSystem.Exception error: " + error.Message);
       	 Debug.Log("Value causing problem:" + tKey + "-" + tValue);
      	}
	}

	/// <summary>
	/// ~ ~ ~ ~ Deletes a cell from _pseudoCellTypeOfData_ & _pseudoCellData_ & _keyForPseudoCellData_ & _keyForPseudoCellTypeOfData_.
	/// ~ ~ ~ ~.
	/// </summary>
	/// <param name="index">The data dictionary cell.key refrerence.</param>
	/// <param name="tKeyData">Used twice once to delete cell in the _pseudoCellData_ by reference and then to delete the
	/// reference in _keyForPseudoCellData_.</param>
	/// <param name="tKeyTypeOfData">Used twice once to delete cell in the _pseudoCellTypeOfData_ by reference and then to delete the
	/// reference in _keyForPseudoCellTypeOfData_.</param>
	/// <returns>true or false
	/// </returns>
	public static bool DeleteCell(string index, string tKeyData, string tKeyTypeOfData) {

		try {

			// All four removals run before the results are combined, so a failure in one does not
			// stop the others.
			bool task1 = DeletePseudoCellData(tKeyData);
			bool task2 = DeletePseudoCellTypeofData(tKeyTypeOfData);
			// The same index string is the key in both trackers.
			bool task3 = DeletePseudoCellDataKeyTracker(index);
			bool task4 = DeletePseudoCellTypeOfDataKeyTracker(index);

			// True only when every dictionary held its key. A partial delete leaves the others
			// removed and returns false.
			if(task1 && task2 && task3 && task4) {
			return true;
			}

			return false;

		}
		catch (System.Exception error)
		{
      	 Debug.Log("ErroSystem.Exception error: " + error.Message);
       	 return false;
      	}
	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to delete ONE Key with each CALL to InsertCellData(..). Creates a 
	/// database cell pseudo data with each call.
	/// Key(tKey).
	/// Key=Zero[@_^@]tableName=4Chars[-]ColumnNumber=0[@_@]RowNumber=3[-]ColumnNumber=0[@_@]RowNumber=0[@_@]RowNumber=2).
	/// ~ ~ ~ ~.
	/// </summary>
	/// <param name="tKey">Key in _pseudoCellData_ . Contains the key where we store Tablename, ColumnNumber, RowNumber. </param>
	/// <returns>true or false. True on success, false on failure.
	/// </returns>
	public static bool DeletePseudoCellData(string tKey) {

		try {

			// Remove returns false for an absent key. A null key throws, and that is logged as
			// false.
			if(_pseudoCellData_.Remove(tKey)) {

				return true;
			}

			return false;

		}
		catch (System.Exception error)
		{
      	 Debug.Log("ErroSystem.Exception error: " + error.Message);
       	 return false;
      	}
	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to delete ONE integerPrimaryKey with each CALL to InsertCellData(..) in it's respective _pseudoCellData_ . Creates a 
	/// database cell pseudo data with each call.
	/// ~ ~ ~ ~.
	/// </summary>
	/// <param name="tKey">Key in _pseudoCellData_ . Contains the key where we store Tablename, ColumnNumber, RowNumber. </param>
	/// <returns>true or false. True on success, false on failure.
	/// </returns>
	public static bool DeletePseudoCellTypeofData(string tKey) {

		try {

			if(_pseudoCellTypeOfData_.Remove(tKey)) {

				return true;
			}

			return false;

		}
		catch (System.Exception error)
		{
      	 Debug.Log("ErroSystem.Exception error: " + error.Message);
       	 return false;
      	}
	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to delete ONE integerPrimaryKey with each CALL to InsertCellData(..). Creates a 
	/// database cell pseudo data tracker with each call.
	/// ~ ~ ~ ~.
	/// </summary>
	/// <param name="index">The index... this is used for tracking purposes. This method finds the cell.key inside the 
	/// _keyForPseudoCellData_ dictionary.</param>
	/// <returns>true or false. True on success, false on failure.
	/// </returns>
	public static bool DeletePseudoCellDataKeyTracker(string index) {

		try {

			if(_keyForPseudoCellData_.Remove(index)) {

				return true;
			}

			return false;

		}
		catch (System.Exception error)
		{
      	 Debug.Log("ErroSystem.Exception error: " + error.Message);
       	 return false;
      	}
	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to delete ONE integerPrimaryKey tracker with each CALL to InsertCellData(..) in its respective key for _pseudoCellData_ . Creates a 
	/// database cell pseudo data tracker with each call.
	/// Key(tKey). 
	/// ~ ~ ~ ~.
	/// </summary>
	/// <param name="index">The index... this is used for tracking purposes. This method finds the cell.key inside the 
	/// _keyForPseudoCellTypeOfData_ dictionary.</param>
	/// <returns>true or false.True on success, false on failure.
	/// </returns>
	public static bool DeletePseudoCellTypeOfDataKeyTracker(string index) {

		try {

			if(_keyForPseudoCellTypeOfData_.Remove(index)) {

				return true;
			}

			return false;

		}
		catch (System.Exception error)
		{
      	 Debug.Log("ErroSystem.Exception error: " + error.Message);
       	 return false;
      	}
	}

	/// <summary>
	/// ~ ~ ~ ~ Deletes ONE COLUMN with each CALL to DeleteRowData(..)...Deletes a Column of data. Created a 
	/// database cell pseudo datawith each call.
	/// Key(tKey). Key = cell.key
	/// ~ ~ ~ ~.
	/// </summary>
	/// <param name="tKey">Cell Key. The column we would like to delete. 
	/// </param>
	/// <returns>Nothing.
	/// </returns>
	public static void DeleteRowData(string tKey) {

		// Removing a column name lowers GetTotalFields, which changes how every record and key
		// position is computed.
		try {

			//key is the cell.key
			_pseudoColumnName_.Remove(tKey);

		}
		catch (System.Exception error)
		{
      	 Debug.Log("ErroSystem.Exception error: " + error.Message);
      	}
	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to delete ONE COLUMN of it's associated _pseudoColumnTypeOfData_ with associated typeofdata 
	/// record per column. Key cell.key
	/// Key(tKey).
	/// ~ ~ ~ ~.
	/// </summary>
	/// <param name="tKey"> cell.key. The column we would like to delete. 
	/// </param>
	/// <returns> Nothing.
	/// </returns>
	public static void DeleteRowTypeOfData(string tKey) {

		try {

			// Removing a type shifts the positions GetIntegerPrimaryKeyRowNumberStatic searches,
			// which can move or lose the primary-key column.
			_pseudoColumnTypeOfData_.Remove(tKey);

		}
		catch (System.Exception error)
		{
      	 Debug.Log("ErroSystem.Exception error: " + error.Message);
      	}
	}

	/// <summary>
	/// ~ ~ ~ ~~Use this method to calculate how many columns or rows are in a table structure. Useful for insertion at any visual
	/// depth. This method is identical to the below method except it works off of instance variables within the class, and could be
	/// called without having to pass in three parameters.~ ~ ~ ~.
	/// </summary>
	/// <param name="rowNumber">Pseudo value. Number representing the total number of rows currently in a grid/struture.</param>
	/// <param name="columnNumber">Pseudo value. Number representing the total number of columns currently in a grid/struture.</param>
	/// <param name="total">Thousand foot view: A counter to assist the algorithm determining the number of rows and columns. It represents the cell number
	///  as some value between 0 and the number specified below.</param>
	/// <param name="totalFields">Pseudo value. Number representing the total number of cells currently in a grid/struture. Thousand foot view: This tells the algorithm
	/// how many cells need to be processed during iteration and when those divided by the below statistics have a remainder of zero, then we know that we have more rows in the
	/// 'cell' scenario than we do columns... in the column scenario the values get transposed around.. and the 'row' scenario the numbers remain the same.</param>
	/// <returns> Nothing.
	/// </returns>
	public void InserCellDataRowColumnCalculation(ref int rowNumber, ref int columnNumber, ref int total, ref int totalFields) {

		// With a single field every cell starts a new record, so the record counter advances on
		// every call and total is never used.
		if(totalFields == 1) {
              columnNumber = columnNumber +1;
              SetCurrentDataColumnStatic(columnNumber);
              rowNumber = 0;
       } else if (total == (totalFields -1)){ //total reached values of the row.
              // total counts positions within the current record. At the last one (totalFields -
              // 1) the record counter advances and both position counters reset to 0.
              columnNumber = columnNumber + 1;
              total = 0;
              rowNumber = 0;
              SetCurrentDataColumn(columnNumber);

       } else {
              // Inside a record, only the position moves on. Callers must pass the same
              // totalFields on every call of one sequence.
              rowNumber = rowNumber + 1;
              total = total +1;
       }
	}

	/// <summary>
	/// ~ ~ ~ ~Use this method to calculate how many columns or rows are in a table structure. Useful for insertion at any visual
	/// depth.~ ~ ~ ~.
	/// </summary>
	/// <param name="rowNumber">Pseudo value. Number representing the total number of rows currently in a grid/struture.</param>
	/// <param name="columnNumber">Pseudo value. Number representing the total number of columns currently in a grid/struture.</param>
	/// <param name="total">Thousand foot view: A counter to assist the algorithm determining the number of rows and columns. It represents the cell number
	///  as some value between 0 and the number specified below.</param>
	/// <param name="totalFields">Pseudo value. Number representing the total number of cells currently in a grid/struture. Thousand foot view: This tells the algorithm
	/// how many cells need to be processed during iteration and when those divided by the below statistics have a remainder of zero, then we know that we have more rows in the
	/// 'cell' scenario than we do columns... in the column scenario the values get transposed around.. and the 'row' scenario the numbers remain the same.</param>
	/// <returns> Nothing.
	/// </returns>
	public static void InserCellDataRowColumnCalculationStatic(ref int rowNumber, ref int columnNumber, ref int total, ref int totalFields) {

		// Same stepping as InserCellDataRowColumnCalculation. Both versions write the shared
		// static currentDataColumn.
		if(totalFields == 1) {
              columnNumber = columnNumber +1;
              SetCurrentDataColumnStatic(columnNumber);
              rowNumber = 0;
       } else if (total == (totalFields -1)){ //total reached values of the row.
              columnNumber = columnNumber + 1;
              total = 0;
              rowNumber = 0;
              SetCurrentDataColumnStatic(columnNumber);

       } else {
              rowNumber = rowNumber + 1;
              total = total +1;
       }
	}

	/// <summary>
	/// ~ ~ ~ ~ Pseudo Holder used to uniquely insert TYPE OF DATA (string, int, float) for ONE COLUMN with each CALL to InsertCellData(..)...~ ~ ~ ~.
	/// </summary>
	/// <returns>Returns a GUIContent[] consisting of an individual record within the _pseudoColumnTypeOfData_ dictionary. Example: string, int, float.
	/// </returns>
	public static GUIContent[] GetListOfTypeOfdataInColumn()
	{

		Queue queueOfUserOutputs = new Queue();

		foreach (KeyValuePair<string, string> entry in _pseudoColumnTypeOfData_) {
		  queueOfUserOutputs.Enqueue(entry.Value);
		}
		// Identical to GetListOfColumnTypeOfdata. Both read the column type dictionary.
		GUIContent[] guiContent = DDatabaseHelperFunctionsCs.QueueToArrayOfGuicontent(queueOfUserOutputs);
		return guiContent;
	}

}
