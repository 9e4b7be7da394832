/*
 * Static helper layer between game code and the DDatabaseCs store: it opens a database held in a
 * TextAsset, reads whole columns or single cells as typed values, writes cells, adds records and
 * columns, deletes records, and builds file paths per platform. The usual cycle is that
 * OpenDDatabase loads the asset into the static state that DDatabaseCs and DDatabaseWrapperCs
 * share, the method reads the database name, current table, column lists and cell keys from that
 * state, and DDatabaseCs.CloseDDatabaseStatic releases it before returning. Column queries get an
 * untyped Queue from a DDatabaseCs.EnQueue... call and turn it into a typed array with one of the
 * *QueueToArray helpers. Cell writes end in UpdateCellLogic, while record and column changes set a
 * pseudo transaction flag on DDatabaseWrapperCs and commit it to the path of the open database.
 * Smaller helpers download assets through WwwWrapper, instantiate prefabs, draw GUILayout texture
 * buttons and write encrypted copies of the database text.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// The class is static and non-generic, so the methods below whose first parameter is "this
/// TextAsset ddatabase" work as extension methods, letting callers write
/// ddatabase.GetIntWhereColumnRowEquals(2, 5) as well as the plain static form.
/// </summary>
public static class UniDDatabaseCs
{
	
	/// <summary>
	/// Overwritten by every OpenDDatabase call that gets past the null check: in the editor it
	/// holds the absolute file path derived from the asset, or "NULL" when that derivation fails;
	/// on players it holds one of the labels AppleProductsOrAndroid, Webplayer or MicrosoftPath.
	/// </summary>
	public static string debugPath; // variable to show where the DDatabase is opening from
	
	/// <summary>
	/// Returns whatever the last OpenDDatabase call stored; as a static string field it is null
	/// until the first call with a non-null asset.
	/// </summary>
	public static string GetDebugPath()
	{
		return debugPath;
	}
	
	/// <summary>
	/// Entry point for nearly everything below: it returns true once the asset is loaded into the
	/// shared DDatabaseCs state, and the caller is then responsible for calling
	/// DDatabaseCs.CloseDDatabaseStatic. In the editor the data is opened from a file path rebuilt
	/// from the first line of the asset text; on players it is opened through the player-prefs
	/// route, and the path computed here serves only as the debug label.
	/// </summary>
	public static bool OpenDDatabase(TextAsset ddatabase)
	{
		// A missing inspector assignment is reported and returns false before debugPath is
		// touched, so debugPath keeps the value from the previous successful call.
		if(ddatabase == null)
		{
			Debug.Log("Please attach a DDatabase to this script in the inspector.");
			return false;
		}
		
		string finalPath = string.Empty;
		// The whole asset text is passed on, but the path helpers read only its first line, which
		// holds the file location wrapped in <fileGps> tags.
		string tempTextGps = ddatabase.text;
		
		// Editor branch: the path style depends on the editor's host system, because the stored
		// path is searched for an Assets folder with that system's separator.
		if(DDatabaseWrapperCs.IsMacOrWindowsEditor())
		{
			if(DDatabaseWrapperCs.IsWindowsEditor())
			{
				// The Windows variant searches for "\Assets\" and the Mac variant for "Assets/";
				// each first converts the stored path to its own separator, so a database saved on
				// one system can be opened on the other.
				finalPath = GetPathRelativeToAssetsFolderPc(tempTextGps,ddatabase);
			}
			else
			{
				finalPath = GetPathRelativeToAssetsFolderMac(tempTextGps,ddatabase);
			}
			
			debugPath = finalPath;
		}
		else
		{
			// Outside the editor no file path is built; these three labels only end up in
			// debugPath. Since none of them equals "NULL", the check below always passes on
			// players and control always reaches the player-prefs open.
			if(IsAppleProductsOrAndroid())
			{
				finalPath = "AppleProductsOrAndroid";
			}
			else if(IsOsxOrWindowsWebplayer())
			{
				finalPath = "Webplayer";
			}
			else
			{
				finalPath = "MicrosoftPath";
			}
			
			debugPath = finalPath;
		}
		
		
		
		// "NULL" is a string sentinel returned by the path helpers when the stored path holds no
		// Assets folder; it is compared as text, not as a null reference.
		if(finalPath != "NULL")
		{
			if(DDatabaseWrapperCs.IsMacOrWindowsEditor())
			{
				// Editor only: DDatabaseWrapperCs opens the file at the rebuilt absolute path, and
				// the asset is passed along with it.
				if(DDatabaseWrapperCs.OpenDDatabase(finalPath,ddatabase))
				{
					return true;
				}
				else
				{
					Debug.Log("Not Able to Open the ddatabase File="+ddatabase.name + ".txt");
					return false;
				}
			}
			else
			{
				// Players ignore finalPath entirely and let DDatabaseWrapperCs load the data
				// through the player-prefs route using the asset alone.
				if(DDatabaseWrapperCs.OpenDDatabaseToFromPlayerPref(ddatabase))
				{
					return true;
				}
				else
				{
					Debug.Log("Not Able to Open the ddatabase File="+ddatabase.name + ".txt");
					return false;
				}
			}
		}
		else
		{
			Debug.Log("relativePath is null");
			return false;
		}		
	}
	
	/// <summary>
	/// Rebuilds the database file path for a Mac editor. Example: first line
	/// "&lt;fileGps&gt;/P/Assets/Data/db.txt&lt;/fileGps&gt;" for an asset named db gives
	/// "/P/Assets/Data/db.txt"; "Assets/" is found at index 3, removing six characters leaves
	/// "/P//Data/db.txt", "/db.txt" is found at index 8, and 8 + 2 + 5 = 15 ends the copy, so
	/// characters 3 to 14 give "/Data/db.txt", appended to Application.dataPath.
	/// </summary>
	public static string GetPathRelativeToAssetsFolderMac(string tempTextGps, TextAsset ddatabase)
	{
		StringReader reader = new StringReader(tempTextGps);
		// Only the first line matters; the tags are stripped by plain text replacement, so the
		// line must hold nothing else besides the path.
		string pathString = reader.ReadLine();
		pathString = pathString.Replace("<fileGps>",string.Empty);
		pathString = pathString.Replace("</fileGps>",string.Empty);
		// Backslashes become forward slashes first, so a path that was written by a Windows editor
		// can still be searched for "Assets/".
		tempTextGps =  ConvertWindowsPathToMacPath(pathString);
		string relativePath = string.Empty;
		
		// LastIndexOf picks the innermost folder named Assets when the path holds more than one.
		// Removing six characters deletes just the word "Assets" and leaves the slashes before and
		// after it side by side, with startLocation on the first of them.
		int startLocation = tempTextGps.LastIndexOf("Assets/");
		if (startLocation != -1) tempTextGps =  tempTextGps.Remove(startLocation, 6);
		
		// This search runs on the shortened string, so startLocation and endLocation refer to the
		// same text; the leading slash keeps a name that is only a suffix of another file name
		// from matching.
		int endLocation = tempTextGps.LastIndexOf("/"+ddatabase.name + ".txt");	
		String needString = string.Empty;
		
		if (startLocation != -1)
		{
			// The added length covers the slash (1), the asset name, and ".txt" (4), so
			// endLocation becomes the index just past the extension, e.g. 8 + 2 + 5 = 15 for "db".
			endLocation = endLocation + ddatabase.name.Length + 5;
			
			// Copies character by character from the slash that stood before "Assets" up to the
			// end of ".txt", giving a path relative to the Assets folder that starts with a slash.
			for(int i = startLocation; i < endLocation; i++)
			{
				needString = needString + tempTextGps[i];
			}
			// In the editor Application.dataPath is the project's Assets folder, which is why the
			// word "Assets" was cut out of the copied part.
			relativePath = Application.dataPath + needString;
			return relativePath;
			
		}
		else
		{
			// Returned when no Assets folder appears in the stored path; OpenDDatabase turns this
			// into a logged false result.
			return "NULL";
		}
		
	}
	
	/// <summary>
	/// Windows counterpart of the Mac helper. Example:
	/// "&lt;fileGps&gt;C:\P\Assets\Data\db.txt&lt;/fileGps&gt;" gives startLocation 4 (the
	/// backslash before Assets); removing six characters at index 5 leaves "C:\P\\Data\db.txt",
	/// "\db.txt" is found at index 10, 10 + 7 = 17 ends the copy, and characters 4 to 16 give
	/// "\\Data\db.txt", appended to Application.dataPath.
	/// </summary>
	public static string GetPathRelativeToAssetsFolderPc(string tempTextGps, TextAsset ddatabase)
	{
		StringReader reader = new StringReader(tempTextGps);
		string pathString = reader.ReadLine();
		pathString = pathString.Replace("<fileGps>",string.Empty);
		pathString = pathString.Replace("</fileGps>",string.Empty);
		// Forward slashes become backslashes so a path written by a Mac editor can still be
		// searched for "\Assets\".
		tempTextGps =  ConvertMacPathToWindowsPath(pathString);
		string relativePath = string.Empty;
		// doubleSlash holds one backslash character; the verbatim literal is a single-character
		// string.
		string doubleSlash = @"\";
		
		int startLocation = tempTextGps.LastIndexOf(doubleSlash+"Assets"+doubleSlash);
		// startLocation here points at the backslash before Assets, so the removal starts one
		// character later; the copied part therefore begins with two backslashes, as the worked
		// example shows.
		if (startLocation != -1) tempTextGps =  tempTextGps.Remove(startLocation + 1, 6);
		
		int endLocation = tempTextGps.LastIndexOf(doubleSlash+ddatabase.name + ".txt");	
		String needString = string.Empty;
		
		if (startLocation != -1)
		{
			// Same arithmetic as the Mac version: one separator, the name, and the four characters
			// of ".txt".
			endLocation = endLocation + ddatabase.name.Length + 5;
			
			for(int i = startLocation; i < endLocation; i++)
			{
				needString = needString + tempTextGps[i];
			}
			relativePath = Application.dataPath + needString;
			return relativePath;
			
		}
		else
		{
			// Same sentinel as the Mac helper when the stored path has no "\Assets\" segment.
			return "NULL";
		}
		
	}
	
	/// <summary>
	/// Replaces every backslash with a forward slash; the parameter name macPath is the input
	/// whichever style it has. Example: "C:\P\db.txt" becomes "C:/P/db.txt". Running it twice
	/// changes nothing more.
	/// </summary>
	public static string ConvertWindowsPathToMacPath(string macPath)
	{
		string slash = "/";
		string doubleSlash = @"\";
		string windowsPath = macPath.Replace(doubleSlash,slash);
		return windowsPath;
	}
	
	/// <summary>
	/// Replaces every forward slash with a backslash, e.g. "/P/Data/db.txt" becomes
	/// "\P\Data\db.txt". Applying it to an already converted path leaves the path unchanged.
	/// </summary>
	public static string ConvertMacPathToWindowsPath(string macPath)
	{
		string slash = "/";
		string doubleSlash = @"\";
		string windowsPath = macPath.Replace(slash,doubleSlash);
		return windowsPath;
	}
	
	/// <summary>
	/// True for the two web player platforms and NaCl. OpenDDatabase uses it only to pick the debug
	/// label "Webplayer".
	/// </summary>
	public static bool IsOsxOrWindowsWebplayer()
	{
		if(Application.platform == RuntimePlatform.OSXWebPlayer || 
			Application.platform == RuntimePlatform.WindowsWebPlayer ||
			Application.platform == RuntimePlatform.NaCl)
		{
			return true;
		}
		else
		{
			return false;
		}
		
	}
	
	/// <summary>
	/// True for iPhone, Android, the Mac player, the Mac dashboard player and the Mac editor.
	/// Besides labelling in OpenDDatabase, GetMobileApplicationPath and ResetDdatabaseToDefault use
	/// it to decide whether a path keeps forward slashes.
	/// </summary>
	public static bool IsAppleProductsOrAndroid()
	{
		
		
		if(Application.platform == RuntimePlatform.IPhonePlayer || 
			Application.platform == RuntimePlatform.Android ||
			Application.platform == RuntimePlatform.OSXPlayer ||
			Application.platform == RuntimePlatform.OSXDashboardPlayer ||
			Application.platform == RuntimePlatform.OSXEditor)
		{
			return true;
		}
		else
		{
			return false;
		}
	}
	
	/// <summary>
	/// Makes sure a UniDDatabase folder exists under Application.dataPath, then writes or finds the
	/// encrypted .uddb copy there and returns its path; "NULL" means creating the folder or the
	/// file threw.
	/// </summary>
	public static string GetPathRelativeToApplicationFolderMac(TextAsset ddatabase)
	{
		string defaultJsonGpsPath = string.Empty;
		
		defaultJsonGpsPath = Application.dataPath + "/" + "UniDDatabase"; // application folder path
		
		
		// An existing folder skips creation and goes straight to the file step, which itself
		// leaves an existing file untouched.
		if(Directory.Exists(defaultJsonGpsPath))
		{
			defaultJsonGpsPath = CreateDDatabaseInDirectory(defaultJsonGpsPath,ddatabase);
			return defaultJsonGpsPath;
		}
		else
		{
			try
			{
				
				// Directory.CreateDirectory already creates the folder; the extra Create call on
				// an existing directory does nothing, so the pair behaves like a single create.
				DirectoryInfo directoryInfo = Directory.CreateDirectory(defaultJsonGpsPath);
				
				directoryInfo.Create();
				defaultJsonGpsPath = CreateDDatabaseInDirectory(defaultJsonGpsPath,ddatabase);
				
				
				return defaultJsonGpsPath;
			}
			catch(Exception e)
			{
				Debug.Log(e.Message);
			}
			// Reached only after the catch above has logged the exception message.
			return "NULL";
		}
		
	}
	
	/// <summary>
	/// Same steps as the Mac version but the folder path is joined with a backslash.
	/// CreateDDatabaseInDirectory then appends a forward slash and the file name, converting all
	/// separators only on the Windows player.
	/// </summary>
	public static string GetPathRelativeToApplicationFolderPc(TextAsset ddatabase)
	{
		string defaultJsonGpsPath = string.Empty;
		
		string doubleSlash = @"\";
		
		defaultJsonGpsPath = Application.dataPath + doubleSlash + "UniDDatabase"; // application folder path
		
		
		if(Directory.Exists(defaultJsonGpsPath))
		{
			defaultJsonGpsPath = CreateDDatabaseInDirectory(defaultJsonGpsPath,ddatabase);
			return defaultJsonGpsPath;
		}
		else
		{
			try
			{
				
				DirectoryInfo directoryInfo = Directory.CreateDirectory(defaultJsonGpsPath);
				
				directoryInfo.Create();
				defaultJsonGpsPath = CreateDDatabaseInDirectory(defaultJsonGpsPath,ddatabase);
				
				
				return defaultJsonGpsPath;
			}
			catch(Exception e)
			{
				Debug.Log(e.Message);
			}
			return "NULL";
		}
		
	}
	
	/// <summary>
	/// Returns the path of ddatabase.name + ".uddb" inside defaultDirectory, creating that file
	/// from the asset text if it does not exist yet. An existing file is returned as is and is not
	/// refreshed; ResetDdatabaseToDefaultLogic is the method that overwrites one. "NULL" means
	/// writing failed.
	/// </summary>
	public static string CreateDDatabaseInDirectory(string defaultDirectory, TextAsset ddatabase)
	{
		defaultDirectory = defaultDirectory+"/" + ddatabase.name + ".uddb";
		
		string windowsPath = string.Empty;
		// On the Windows player every forward slash, including the one just added, becomes a
		// backslash; on other platforms the joined path is used unchanged.
		if(Application.platform == RuntimePlatform.WindowsPlayer)
		{
			windowsPath = ConvertMacPathToWindowsPath(defaultDirectory);
		}
		else
		{
			windowsPath = defaultDirectory;
		}
		
		if(!File.Exists(windowsPath))
		{
			string tempTextGps = ddatabase.text;
			
			FileInfo fileInfo = new FileInfo(windowsPath);
			// FileInfo.CreateText creates the file, or truncates an existing one, and opens it for
			// UTF-8 text; here it only runs when the file was absent.
			StreamWriter fileStreamWriter = fileInfo.CreateText();
			try
			{
				using(StringReader reader = new StringReader(tempTextGps))
				{
					string line = string.Empty;
					SimplerAES crypt = new SimplerAES();
					// Each line is encrypted on its own and written as its own line, so the file
					// has as many lines as the asset text and can be decrypted line by line.
					while((line = reader.ReadLine()) != null)
					{
						// Every ".txt" inside a line becomes ".uddb" before encryption, for
						// example the first-line path ending in db.txt now ends in db.uddb,
						// matching the name of the copy.
						line = line.Replace(".txt",".uddb");
						line = crypt.Encrypt(line);
						fileStreamWriter.WriteLine(line);
					}
					fileStreamWriter.Close();
					// The writer is closed before the path is returned so the encrypted content is
					// flushed to disk.
					return windowsPath;	
				} // end using
				
			}
			catch(Exception e)
			{
				Debug.Log(e.Message);
				// An exception from the reader, the encryption or the writer is logged and
				// reported with the sentinel.
				return "NULL";
			}
			
		}
		else
		{
			return windowsPath;
		}
	}
	
	/// <summary>
	/// Builds, without touching the disk, the path of the .uddb copy under
	/// Application.dataPath/UniDDatabase. Example on Android: dataPath + "/UniDDatabase/db.uddb";
	/// on other players the slashes are turned into backslashes.
	/// </summary>
	public static string GetMobileApplicationPath(TextAsset ddatabase)
	{
		string finalPath = string.Empty;
		finalPath = Application.dataPath + "/" + "UniDDatabase"+ "/" + ddatabase.name + ".uddb";
		
		// Platforms outside the Apple/Android group get backslashes, which covers the Windows
		// player and the web players among others.
		if(!IsAppleProductsOrAndroid())
		{
			finalPath = ConvertMacPathToWindowsPath(finalPath);
		}
		
		string windowsPath = string.Empty;
		// A Windows player has already been converted by the step above, so this second
		// replacement leaves its path unchanged; both branches return the same variable.
		if(Application.platform == RuntimePlatform.WindowsPlayer)
		{
			windowsPath = ConvertMacPathToWindowsPath(finalPath);
			return windowsPath;
		}
		else
		{
			windowsPath = finalPath;
			return windowsPath;
		}
	}
	
	/// <summary>
	/// Opens the database so its state is loaded, removes the stored player-prefs data through
	/// DDatabaseWrapperCs, then closes. If the open fails nothing is deleted and false is returned.
	/// </summary>
	public static bool ResetDdatabaseToFactoryDefault(TextAsset ddatabase)
	{
		if(OpenDDatabase(ddatabase))
		{
			// The delete runs while the database is still open; closing happens only afterwards.
			DDatabaseWrapperCs.DeleteDDatabaseFromPlayerPrefs();
			DDatabaseCs.CloseDDatabaseStatic();
			return true;
		}
		else
		{
			return false;
		}
	}
	
	/// <summary>
	/// Rewrites the .uddb copy under Application.dataPath/UniDDatabase from the asset text. Unlike
	/// the factory reset it never opens the database; it only ensures the folder and delegates to
	/// ResetDdatabaseToDefaultLogic.
	/// </summary>
	public static void ResetDdatabaseToDefault(TextAsset ddatabase)
	{
		string finalPath = string.Empty;
		// The folder path is built with a forward slash and converted the same way as
		// GetMobileApplicationPath converts the file path, so folder and file agree on separators.
		finalPath = Application.dataPath + "/" + "UniDDatabase";
		
		if(!IsAppleProductsOrAndroid())
		{
			finalPath = ConvertMacPathToWindowsPath(finalPath);
		}
		
		// The file path is computed before the folder check and is the same whichever branch runs.
		string path = GetMobileApplicationPath(ddatabase);
		
		if(Directory.Exists(finalPath))
		{
			// With an existing folder the logic rewrites the file if it is present; an absent file
			// stays absent.
			ResetDdatabaseToDefaultLogic(ddatabase,path);
		}
		else
		{
			try
			{
				
				// When the folder had to be created the file cannot exist yet, so the following
				// logic call writes nothing and the folder is left empty.
				DirectoryInfo directoryInfo = Directory.CreateDirectory(finalPath);
				directoryInfo.Create();
				ResetDdatabaseToDefaultLogic(ddatabase,path);
				
			}
			catch(Exception e)
			{
				// Failures are only logged; the method returns nothing, so callers cannot tell
				// whether the reset happened.
				Debug.Log(e.Message);
			}
			
		}
		
	}
	
	/// <summary>
	/// Overwrites an existing file at path with the asset's text. On players each line gets ".txt"
	/// renamed to ".uddb" and is encrypted, as CreateDDatabaseInDirectory does; in the editor the
	/// lines are written as plain text. A missing file means nothing is done.
	/// </summary>
	public static void ResetDdatabaseToDefaultLogic(TextAsset ddatabase, string path)
	{
		if(File.Exists(path))
		{
			string tempTextGps = ddatabase.text;
			
			FileInfo fileInfo = new FileInfo(path);
			// CreateText truncates the file before any line is written, so an exception part-way
			// through leaves a file holding only the lines written so far.
			StreamWriter fileStreamWriter = fileInfo.CreateText();
			
			// One SimplerAES instance serves every line.
			SimplerAES crypt = new SimplerAES();
			try
			{
				using(StringReader reader = new StringReader(tempTextGps))
				{
					string line = string.Empty;
					
					while((line = reader.ReadLine()) != null)
					{
						// The editor check is repeated for each line but gives the same answer
						// every time, so a file is either wholly encrypted or wholly plain.
						if(!DDatabaseWrapperCs.IsMacOrWindowsEditor())
						{
							line = line.Replace(".txt",".uddb");
							line = crypt.Encrypt(line);
						}
						fileStreamWriter.WriteLine(line);
					}
					fileStreamWriter.Close();;	
				} // end using
				
			}
			catch(Exception e)
			{
				Debug.Log(e.Message);
			}
			
		}
	}
	
	/// <summary>
	/// Returns the values of the named column through DDatabaseCs.EnQueueColumnOfKeys, matching by
	/// column name only with no type filter. It shows the pattern all column queries follow: open,
	/// read the database name, the field count, the current table and the column names, scan the
	/// columns, convert the queue, close. Returns null when the database cannot be opened.
	/// </summary>
	public static string[] GetArrayOfDdKeyInColumn(TextAsset ddatabase, string columnName)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			// Column names come back as GUIContent, so the comparison is on .text; the loop index
			// i is the column number handed to DDatabaseCs.
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			
			// The queue starts empty rather than null: when no column matches, it stays empty and
			// the caller receives an empty array, not null.
			Queue ddKeyQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				// Each matching column replaces the queue, so if two columns share the name the
				// later one wins.
				if(listOfColumnNames[i].text == columnName)
				{
					ddKeyQueue = DDatabaseCs.EnQueueColumnOfKeys(databaseName,currentDatabaseTable,i);
				}
			}
			
			// Null can only come from the EnQueue call itself; a missing column does not lead here
			// despite the wording of the message.
			if(ddKeyQueue == null)
			{
				Debug.Log(columnName +" :columnName is not present or Column is Empty.");
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			string[] arrayOfDdKeysInColumn = StringQueueToStringArray(ddKeyQueue);
			// The conversion works on the detached queue, so closing after it is fine, and closing
			// here on both exits keeps the shared state from staying open.
			DDatabaseCs.CloseDDatabaseStatic();
			return arrayOfDdKeysInColumn;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Key range query over the named column using DDatabaseCs.EnQueueColumnOfKeyByPrimaryKey. Only
	/// an operation whose enum member name is Between does anything; Enum.ToString gives that name,
	/// so any enum with a member called Between works, and every other operation yields an empty
	/// array.
	/// </summary>
	public static string[] GetArrayOfDdKeyInColumnBetweenKey(TextAsset ddatabase, string columnName, Enum typeOfOperation,int lowerLimit, int upperLimit)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			
			Queue ddKeyQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Between" && listOfColumnNames[i].text == columnName)
				{
					// The operation name and both limits go to DDatabaseCs unchanged; whether the
					// limits are inclusive is decided there.
					ddKeyQueue = DDatabaseCs.EnQueueColumnOfKeyByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,lowerLimit,upperLimit);
				}
				
			}
			
			// No message is logged here, unlike the unfiltered column query above.
			if(ddKeyQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			string[] arrayOfDdKeysInColumnBetweenKeys = StringQueueToStringArray(ddKeyQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return arrayOfDdKeysInColumnBetweenKeys;
			
		}
		else
		{
			return null;
		}
	}
	
	
	/// <summary>
	/// Pattern query on the named column with a string pattern; only an operation named Contains is
	/// forwarded to DDatabaseCs.EnQueueColumnOfKeyByStringPattern, anything else returns an empty
	/// array.
	/// </summary>
	public static string[] GetArrayOfDdKeyInColumnByPattern(TextAsset ddatabase, string columnName, Enum typeOfOperation, string stringPattern)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			
			Queue ddKeyQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName)
				{
					ddKeyQueue = DDatabaseCs.EnQueueColumnOfKeyByStringPattern(databaseName,currentDatabaseTable,i, typeOfOperationString,stringPattern);
				}
				
			}
			
			if(ddKeyQueue == null)
			{
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			string[] arrayOfDdKeysInColumnByPattern = StringQueueToStringArray(ddKeyQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return arrayOfDdKeysInColumnByPattern;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Int overload of the pattern query: the number is turned into text and then handled exactly
	/// like the string overload. Example: 42 becomes "42".
	/// </summary>
	public static string[] GetArrayOfDdKeyInColumnByPattern(TextAsset ddatabase, string columnName, Enum typeOfOperation, int intPattern)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			
			Queue ddKeyQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName)
				{
					// The conversion happens inside the loop, so it only runs for a column that
					// matched both name and operation.
					string stringPattern = intPattern.ToString();
					ddKeyQueue = DDatabaseCs.EnQueueColumnOfKeyByStringPattern(databaseName,currentDatabaseTable,i, typeOfOperationString,stringPattern);
				}
				
			}
			
			if(ddKeyQueue == null)
			{
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			string[] arrayOfDdKeysInColumnByPattern = StringQueueToStringArray(ddKeyQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return arrayOfDdKeysInColumnByPattern;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Float overload: float.ToString follows the current culture, so 2.5f becomes "2.5" or "2,5"
	/// depending on the machine, and the pattern passed on changes with it.
	/// </summary>
	public static string[] GetArrayOfDdKeyInColumnByPattern(TextAsset ddatabase, string columnName, Enum typeOfOperation, float floatPattern)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			
			Queue ddKeyQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName)
				{
					string stringPattern = floatPattern.ToString();
					ddKeyQueue = DDatabaseCs.EnQueueColumnOfKeyByStringPattern(databaseName,currentDatabaseTable,i, typeOfOperationString,stringPattern);
				}
				
			}
			
			if(ddKeyQueue == null)
			{
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			string[] arrayOfDdKeysInColumnByPattern = StringQueueToStringArray(ddKeyQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return arrayOfDdKeysInColumnByPattern;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Single-key query with one of six operation names. All six branches make the identical call
	/// and pass the name itself, so the actual comparison is done by
	/// DDatabaseCs.EnQueueColumnOfDbKeyByPrimaryKey; any other name falls through and gives an
	/// empty array.
	/// </summary>
	public static string[] GetArrayOfDdKeyInColumnByKey(TextAsset ddatabase, string columnName, Enum typeOfOperation, int intKeyInTable)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			
			Queue ddKeyQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				// Every branch also tests the column name, so the chain amounts to "name matches
				// and operation is one of the six".
				if(typeOfOperationString == "Equals" && listOfColumnNames[i].text == columnName)
				{
					ddKeyQueue = DDatabaseCs.EnQueueColumnOfDbKeyByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName)
				{
					ddKeyQueue = DDatabaseCs.EnQueueColumnOfDbKeyByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "Greater" && listOfColumnNames[i].text == columnName)
				{
					ddKeyQueue = DDatabaseCs.EnQueueColumnOfDbKeyByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "GreaterThanOrEqual" && listOfColumnNames[i].text == columnName)
				{
					ddKeyQueue = DDatabaseCs.EnQueueColumnOfDbKeyByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "LessThan" && listOfColumnNames[i].text == columnName)
				{
					ddKeyQueue = DDatabaseCs.EnQueueColumnOfDbKeyByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "LessThanOrEqual" && listOfColumnNames[i].text == columnName)
				{
					ddKeyQueue = DDatabaseCs.EnQueueColumnOfDbKeyByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				
			}
			
			if(ddKeyQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			string[] colData = StringQueueToStringArray(ddKeyQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return colData;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Starts one WwwWrapper download per URL and returns an array of the same length whose slots
	/// are filled only inside the callbacks. If the callbacks run after this method returns, the
	/// caller sees null slots until they finish.
	/// </summary>
	public static AssetBundle[] GetArrayOfWwwAssetbundle(GameObject currentGameObject, string[] arrayOfUrls)
	{
		int size = arrayOfUrls.Length;
		AssetBundle[] arrayOfPrefabs = new AssetBundle[size];
		// The callback identifies its slot by URL, so this table maps each URL to its array index.
		Hashtable urlHTable = InitializeStringWithIndexHashtable(arrayOfUrls);
		for(int i = 0; i< size; i++)
		{
			// The anonymous delegate captures arrayOfPrefabs and urlHTable, so later callbacks
			// write into the very array returned below.
			WwwWrapper.Download(currentGameObject, arrayOfUrls[i], delegate(AssetBundle downloadedAsset, string currentUrl)
			                    {
				// Hashtable values are boxed, hence the unboxing cast back to int.
				int currentIndex = (int)urlHTable[currentUrl];
				// Unlike the audio and texture versions, a null bundle is stored without a
				// message.
				arrayOfPrefabs[currentIndex] = downloadedAsset;
			});
		}
		// Returned right after the downloads are started, not after they finish.
		return arrayOfPrefabs;
	}
	
	
	/// <summary>
	/// Same scheme as the asset-bundle version for audio clips; a null clip is logged and its slot
	/// is left null.
	/// </summary>
	public static AudioClip[] GetArrayOfWwwAudioClips(GameObject currentGameObject, string[] arrayOfUrls)
	{
		int size = arrayOfUrls.Length;
		AudioClip[] arrayOfAudioClips = new AudioClip[size];
		Hashtable urlHTable = InitializeStringWithIndexHashtable(arrayOfUrls);
		for(int i = 0; i< size; i++)
		{
			WwwWrapper.Download(currentGameObject, arrayOfUrls[i], delegate(AudioClip downloadedAsset, string currentUrl)
			                    {
				if(downloadedAsset != null)
				{
					int currentIndex = (int)urlHTable[currentUrl];
					arrayOfAudioClips[currentIndex] = downloadedAsset;
				}
				else
				{
					Debug.Log("No Audio Files have been downloaded.");
				}
			});
		}
		return arrayOfAudioClips;
	}
	
	/// <summary>
	/// Maps each URL to its index; a repeated URL keeps only its last index. Example: ["a","b","a"]
	/// gives a→2, b→1, so both downloads of "a" write slot 2 and slot 0 stays null.
	/// </summary>
	public static Hashtable InitializeStringWithIndexHashtable(string[] arrayOfUrls)
	{
		Hashtable urlHashtable = new Hashtable();
		for(int i = 0; i < arrayOfUrls.Length; i++)
		{
			urlHashtable[arrayOfUrls[i]] = i;
		}
		return urlHashtable;
	}
	
	/// <summary>
	/// Same scheme for textures; a null texture is logged and its slot stays null. IsAnyNullTexture
	/// below can test the result for unfilled slots.
	/// </summary>
	public static Texture[] GetArrayOfWwwTextures(GameObject currentGameObject, string[] arrayOfUrls)
	{
		int size = arrayOfUrls.Length;
		Texture[] arrayOfTextures = new Texture[size];
		Hashtable urlHTable = InitializeStringWithIndexHashtable(arrayOfUrls);
		for(int i = 0; i< size; i++)
		{
			WwwWrapper.Download(currentGameObject, arrayOfUrls[i], delegate(Texture downloadedAsset, string currentUrl)
			                    {
				if(downloadedAsset != null)
				{
					int currentIndex = (int)urlHTable[currentUrl];
					arrayOfTextures[currentIndex] = downloadedAsset;
				}
				else
				{
					Debug.Log("No Texture Files have been downloaded.");
				}
			});
		}
		return arrayOfTextures;
	}
	
	/// <summary>
	/// Returns the raw values of a column only when both its name matches and its stored type is
	/// WwwAddress_UniAssetBundle; a matching name with another type leaves the queue empty and
	/// returns an empty array.
	/// </summary>
	public static string[] GetArrayOfWwwAddressInColumn(TextAsset ddatabase, string columnName)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue wwwaddressQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				// The values come from the generic DDatabaseCs.EnQueueColumnOfData, the same call
				// the TEXT, DATE, TIME, INT, FLOAT and BOOL column queries use.
				if(listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="WwwAddress_UniAssetBundle")
				{
					wwwaddressQueue = DDatabaseCs.EnQueueColumnOfData(databaseName,currentDatabaseTable,i);
				}
			}
			
			if(wwwaddressQueue == null)
			{
				Debug.Log(columnName +" :columnName is not present or Column is Empty.");
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			string[] arrayOfColDataString = StringQueueToStringArray(wwwaddressQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return arrayOfColDataString;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Web address column filtered by a string pattern; requires the operation name Contains, the
	/// column name and the WwwAddress_UniAssetBundle type.
	/// </summary>
	public static string[] GetArrayOfWwwAddressInColumnByPattern(TextAsset ddatabase, string columnName,Enum typeOfOperation, string stringPattern)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue wwwaddressQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="WwwAddress_UniAssetBundle")
				{
					wwwaddressQueue = DDatabaseCs.EnQueueColumnOfDataByStringPattern(databaseName,currentDatabaseTable,i, typeOfOperationString,stringPattern);
				}
				
			}
			
			if(wwwaddressQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			string[] textString = StringQueueToStringArray(wwwaddressQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return textString;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Web address column filtered by a key range; requires the operation name Between, and the
	/// limits go unchanged to DDatabaseCs.EnQueueColumnOfDataByPrimaryKey.
	/// </summary>
	public static string[] GetArrayOfWwwAddressInColumnBetweenKey(TextAsset ddatabase, string columnName, Enum typeOfOperation, int lowerLimit, int upperLimit)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue wwwaddressQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Between" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="WwwAddress_UniAssetBundle")
				{
					wwwaddressQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,lowerLimit,upperLimit);
				}
				
			}
			
			if(wwwaddressQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			string[] arrayOfColDataStringPrimaryKeys = StringQueueToStringArray(wwwaddressQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return arrayOfColDataStringPrimaryKeys;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Web address column filtered by one key with one of six operation names, all forwarded
	/// identically; the comparison itself happens in DDatabaseCs.
	/// </summary>
	public static string[] GetArrayOfWwwAddressInColumnByKey(TextAsset ddatabase, string columnName, Enum typeOfOperation, int intKeyInTable)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue wwwaddressQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Equals" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="WwwAddress_UniAssetBundle")
				{
					wwwaddressQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="WwwAddress_UniAssetBundle")
				{
					wwwaddressQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "Greater" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="WwwAddress_UniAssetBundle")
				{
					wwwaddressQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "GreaterThanOrEqual" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="WwwAddress_UniAssetBundle")
				{
					wwwaddressQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "LessThan" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="WwwAddress_UniAssetBundle")
				{
					wwwaddressQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "LessThanOrEqual" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="WwwAddress_UniAssetBundle")
				{
					wwwaddressQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				
			}
			
			if(wwwaddressQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			string[] arrayOfColDataStringByPrimaryKey = StringQueueToStringArray(wwwaddressQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return arrayOfColDataStringByPrimaryKey;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Returns all values of a TEXT column as strings; the type string must equal "TEXT" exactly.
	/// </summary>
	public static string[] GetArrayOfTextInColumn(TextAsset ddatabase, string columnName)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue textQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="TEXT")
				{
					textQueue = DDatabaseCs.EnQueueColumnOfData(databaseName,currentDatabaseTable,i);
				}
				
			}
			
			if(textQueue == null)
			{
				Debug.Log(columnName +" :columnName is not present or Column is Empty.");
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			string[] arrayOfColDataString = StringQueueToStringArray(textQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return arrayOfColDataString;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// TEXT column filtered by pattern; requires Contains.
	/// </summary>
	public static string[] GetArrayOfTextInColumnByPattern(TextAsset ddatabase, string columnName, Enum typeOfOperation, string stringPattern)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue textQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="TEXT")
				{
					textQueue = DDatabaseCs.EnQueueColumnOfDataByStringPattern(databaseName,currentDatabaseTable,i,typeOfOperationString,stringPattern);
				}
				
			}
			
			if(textQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			string[] textString = StringQueueToStringArray(textQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return textString;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Performs exactly the same steps as GetArrayOfTextInColumnBetweenKey below, including the
	/// requirement that the operation be named Between.
	/// </summary>
	public static string[] GetArrayOfTextInColumnByKey(TextAsset ddatabase, string columnName, Enum typeOfOperation,int lowerLimit, int upperLimit)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue textQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Between" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="TEXT")
				{
					textQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,lowerLimit,upperLimit);
				}
				
			}
			
			if(textQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			string[] textString = StringQueueToStringArray(textQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return textString;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// TEXT column restricted to the key range lowerLimit..upperLimit as interpreted by
	/// DDatabaseCs.
	/// </summary>
	public static string[] GetArrayOfTextInColumnBetweenKey(TextAsset ddatabase, string columnName, Enum typeOfOperation,int lowerLimit, int upperLimit)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue textQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Between" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="TEXT")
				{
					textQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,lowerLimit,upperLimit);
				}
				
			}
			
			if(textQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			string[] textString = StringQueueToStringArray(textQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return textString;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// TEXT column filtered by one key; the six accepted operation names are passed through to
	/// DDatabaseCs.
	/// </summary>
	public static string[] GetArrayOfTextInColumnByKey(TextAsset ddatabase, string columnName, Enum typeOfOperation, int intKeyInTable)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue textQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Equals" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="TEXT")
				{
					textQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="TEXT")
				{
					textQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "Greater" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="TEXT")
				{
					textQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,intKeyInTable);
				}
				else if(typeOfOperationString == "GreaterThanOrEqual" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="TEXT")
				{
					textQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "LessThan" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="TEXT")
				{
					textQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "LessThanOrEqual" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="TEXT")
				{
					textQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				
			}
			
			if(textQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			string[] colData = StringQueueToStringArray(textQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return colData;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Empties the queue into an array in dequeue order. Items that are not strings become null
	/// through the "as" cast instead of throwing, and the queue is empty afterwards.
	/// </summary>
	public static string[] StringQueueToStringArray(Queue StringQueue)
	{
		// Count is read once up front because each Dequeue lowers it; testing the live Count in
		// the loop would stop halfway.
		int countLocal = StringQueue.Count;
		string[] tempString = new string[countLocal];
		for (int i = 0; i < countLocal; i++)
		{
			tempString[i] = StringQueue.Dequeue() as string;
		}
		return tempString;
	}
	
	/// <summary>
	/// Returns a DATE_Uni column as the stored strings, with no parsing; new records hold the
	/// default "00|00|0000 AD" written by AddNewRecord.
	/// </summary>
	public static string[] GetArrayOfDateInColumn(TextAsset ddatabase, string columnName)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue dateQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="DATE_Uni")
				{
					dateQueue = DDatabaseCs.EnQueueColumnOfData(databaseName,currentDatabaseTable,i);
				}
			}
			
			if(dateQueue == null)
			{
				Debug.Log(columnName +" :columnName is not present or Column is Empty.");
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			string[] arrayOfColDataString = StringQueueToStringArray(dateQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return arrayOfColDataString;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// DATE_Uni column filtered by a string pattern; requires Contains.
	/// </summary>
	public static string[] GetArrayOfDateInColumnByPattern(TextAsset ddatabase, string columnName, Enum typeOfOperation, string stringPattern)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue dateQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="DATE_Uni")
				{
					dateQueue = DDatabaseCs.EnQueueColumnOfDataByStringPattern(databaseName,currentDatabaseTable,i,typeOfOperationString,stringPattern);
				}
				
			}
			
			if(dateQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			string[] textString = StringQueueToStringArray(dateQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return textString;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Performs exactly the same steps as GetArrayOfDateInColumnBetweenKey, operation Between and
	/// key limits included.
	/// </summary>
	public static string[] GetArrayOfDateInColumnByKey(TextAsset ddatabase, string columnName, Enum typeOfOperation,int lowerLimit, int upperLimit)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue dateQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Between" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="DATE_Uni")
				{
					dateQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,lowerLimit,upperLimit);
				}
				
			}
			
			if(dateQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			string[] textString = StringQueueToStringArray(dateQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return textString;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// DATE_Uni column limited to a key range.
	/// </summary>
	public static string[] GetArrayOfDateInColumnBetweenKey(TextAsset ddatabase, string columnName, Enum typeOfOperation,int lowerLimit, int upperLimit)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue dateQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Between" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="DATE_Uni")
				{
					dateQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,lowerLimit,upperLimit);
				}
				
			}
			
			if(dateQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			string[] textString = StringQueueToStringArray(dateQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return textString;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// DATE_Uni column filtered by one key with one of six operation names, all forwarded
	/// unchanged.
	/// </summary>
	public static string[] GetArrayOfDateInColumnByKey(TextAsset ddatabase, string columnName, Enum typeOfOperation, int intKeyInTable)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue dateQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Equals" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="DATE_Uni")
				{
					dateQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,intKeyInTable);
				}
				else if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="DATE_Uni")
				{
					dateQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "Greater" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="DATE_Uni")
				{
					dateQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "GreaterThanOrEqual" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="DATE_Uni")
				{
					dateQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "LessThan" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="DATE_Uni")
				{
					dateQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "LessThanOrEqual" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="DATE_Uni")
				{
					dateQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				
			}
			
			if(dateQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			string[] colData = StringQueueToStringArray(dateQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return colData;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Returns a TIME_Uni column as stored strings; the local named dateQueue holds time values
	/// here. New records hold "00:00:00 AM".
	/// </summary>
	public static string[] GetArrayOfTimeInColumn(TextAsset ddatabase, string columnName)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue dateQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="TIME_Uni")
				{
					dateQueue = DDatabaseCs.EnQueueColumnOfData(databaseName,currentDatabaseTable,i);
				}
			}
			
			if(dateQueue == null)
			{
				Debug.Log(columnName +" :columnName is not present or Column is Empty.");
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			string[] arrayOfColDataString = StringQueueToStringArray(dateQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return arrayOfColDataString;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// TIME_Uni column filtered by a string pattern; requires Contains.
	/// </summary>
	public static string[] GetArrayOfTimeInColumnByPattern(TextAsset ddatabase, string columnName, Enum typeOfOperation, string stringPattern)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue dateQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="TIME_Uni")
				{
					dateQueue = DDatabaseCs.EnQueueColumnOfDataByStringPattern(databaseName,currentDatabaseTable,i,typeOfOperationString,stringPattern);
				}
				
			}
			
			if(dateQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			string[] textString = StringQueueToStringArray(dateQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return textString;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Performs exactly the same steps as GetArrayOfTimeInColumnBetweenKey.
	/// </summary>
	public static string[] GetArrayOfTimeInColumnByKey(TextAsset ddatabase, string columnName, Enum typeOfOperation,int lowerLimit, int upperLimit)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue dateQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Between" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="TIME_Uni")
				{
					dateQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,lowerLimit,upperLimit);
				}
				
			}
			
			if(dateQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			string[] textString = StringQueueToStringArray(dateQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return textString;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// TIME_Uni column limited to a key range; requires Between.
	/// </summary>
	public static string[] GetArrayOfTimeInColumnBetweenKey(TextAsset ddatabase, string columnName, Enum typeOfOperation,int lowerLimit, int upperLimit)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue dateQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Between" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="TIME_Uni")
				{
					dateQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,lowerLimit,upperLimit);
				}
				
			}
			
			if(dateQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			string[] textString = StringQueueToStringArray(dateQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return textString;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// TIME_Uni column filtered by one key with one of six operation names.
	/// </summary>
	public static string[] GetArrayOfTimeInColumnByKey(TextAsset ddatabase, string columnName, Enum typeOfOperation, int intKeyInTable)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue dateQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Equals" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="TIME_Uni")
				{
					dateQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="TIME_Uni")
				{
					dateQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "Greater" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="TIME_Uni")
				{
					dateQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "GreaterThanOrEqual" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="TIME_Uni")
				{
					dateQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "LessThan" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="TIME_Uni")
				{
					dateQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "LessThanOrEqual" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="TIME_Uni")
				{
					dateQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				
			}
			
			if(dateQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			string[] colData = StringQueueToStringArray(dateQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return colData;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Returns an INT column converted to int; any stored value that is not a whole number makes
	/// IntQueueToIntArray throw, and the exception escapes before the database is closed.
	/// </summary>
	public static int[] GetArrayOfIntInColumn(TextAsset ddatabase, string columnName)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue intQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="INT")
				{
					intQueue = DDatabaseCs.EnQueueColumnOfData(databaseName,currentDatabaseTable,i);
				}
				
			}
			
			if(intQueue == null)
			{
				Debug.Log(columnName +" :columnName is not present or Column is Empty.");
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			int[] myIntArray = IntQueueToIntArray(intQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return myIntArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// INT column filtered by a number turned into text, e.g. 7 becomes "7", passed to the
	/// string-pattern lookup; requires Contains.
	/// </summary>
	public static int[] GetArrayOfIntInColumnByPattern(TextAsset ddatabase, string columnName,Enum typeOfOperation, int intPattern)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue intQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="INT")
				{
					string stringPattern = intPattern.ToString();
					intQueue = DDatabaseCs.EnQueueColumnOfDataByStringPattern(databaseName,currentDatabaseTable,i, typeOfOperationString,stringPattern);
				}
				
			}
			
			if(intQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			int[] intArray = IntQueueToIntArray(intQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return intArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Performs exactly the same steps as GetArrayOfIntInColumnBetweenKey.
	/// </summary>
	public static int[] GetArrayOfIntInColumnByKey(TextAsset ddatabase, string columnName, Enum typeOfOperation,int lowerLimit, int upperLimit)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue intQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Between" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="INT")
				{
					intQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,lowerLimit,upperLimit);
				}
				
			}
			
			if(intQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			int[] intArray = IntQueueToIntArray(intQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return intArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// INT column limited to a key range; requires Between.
	/// </summary>
	public static int[] GetArrayOfIntInColumnBetweenKey(TextAsset ddatabase, string columnName, Enum typeOfOperation,int lowerLimit, int upperLimit)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue intQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Between" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="INT")
				{
					intQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,lowerLimit,upperLimit);
				}
				
			}
			
			if(intQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			int[] intArray = IntQueueToIntArray(intQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return intArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// INT column filtered by one value with one of six operation names; intUserInput is forwarded
	/// as the key argument.
	/// </summary>
	public static int[] GetArrayOfIntInColumnByKey(TextAsset ddatabase, string columnName, Enum typeOfOperation, int intUserInput)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue intQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Equals" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="INT")
				{
					intQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,intUserInput);
				}
				else if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="INT")
				{
					intQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intUserInput);
				}
				else if(typeOfOperationString == "Greater" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="INT")
				{
					intQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intUserInput);
				}
				else if(typeOfOperationString == "GreaterThanOrEqual" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="INT")
				{
					intQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intUserInput);
				}
				else if(typeOfOperationString == "LessThan" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="INT")
				{
					intQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intUserInput);
				}
				else if(typeOfOperationString == "LessThanOrEqual" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="INT")
				{
					intQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intUserInput);
				}
				
			}
			
			if(intQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			int[] colData = IntQueueToIntArray(intQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return colData;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Converts each queued item through its text form with Convert.ToInt32: "12" gives 12, while
	/// "1.5" or "abc" throw FormatException and values beyond the int range throw
	/// OverflowException. A null item would throw on ToString.
	/// </summary>
	public static int[] IntQueueToIntArray(Queue intQueue)
	{
		int countLocal = intQueue.Count;
		int[] tempInt = new int[countLocal];
		for (int i = 0; i < countLocal; i++)
		{
			string tempIntString = intQueue.Dequeue().ToString();
			tempInt[i] = System.Convert.ToInt32(tempIntString);
		}
		return tempInt;
	}
	
	/// <summary>
	/// Returns a FLOAT column converted to float via FloatQueueToFloatArray.
	/// </summary>
	public static float[] GetArrayOfFloatInColumn(TextAsset ddatabase, string columnName)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue floatQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="FLOAT")
				{
					floatQueue = DDatabaseCs.EnQueueColumnOfData(databaseName,currentDatabaseTable,i);
				}
				
			}
			
			if(floatQueue == null)
			{
				Debug.Log(columnName +" :columnName is not present or Column is Empty.");
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			float[] myFloatArray = FloatQueueToFloatArray(floatQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return myFloatArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// FLOAT column filtered by a float turned into culture-dependent text; requires Contains.
	/// </summary>
	public static float[] GetArrayOfFloatInColumnByPattern(TextAsset ddatabase, string columnName, Enum typeOfOperation, float floatPattern)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue floatQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="FLOAT")
				{
					string stringPattern =floatPattern.ToString();
					floatQueue = DDatabaseCs.EnQueueColumnOfDataByStringPattern(databaseName,currentDatabaseTable,i, typeOfOperationString,stringPattern);
				}
				
			}
			
			if(floatQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			float[] floatArray = FloatQueueToFloatArray(floatQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return floatArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Performs exactly the same steps as GetArrayOfFloatInColumnBetweenKey.
	/// </summary>
	public static float[] GetArrayOfFloatInColumnByKey(TextAsset ddatabase, string columnName, Enum typeOfOperation,int lowerLimit, int upperLimit)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue floatQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Between" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="FLOAT")
				{
					floatQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,lowerLimit,upperLimit);
				}
				
			}
			
			if(floatQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			float[] floatArray = FloatQueueToFloatArray(floatQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return floatArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// FLOAT column limited to a key range; requires Between.
	/// </summary>
	public static float[] GetArrayOfFloatInColumnBetweenKey(TextAsset ddatabase, string columnName, Enum typeOfOperation,int lowerLimit, int upperLimit)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue floatQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Between" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="FLOAT")
				{
					floatQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,lowerLimit,upperLimit);
				}
				
			}
			
			if(floatQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			float[] floatArray = FloatQueueToFloatArray(floatQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return floatArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// FLOAT column filtered by one key with one of six operation names.
	/// </summary>
	public static float[] GetArrayOfFloatInColumnByKey(TextAsset ddatabase, string columnName, Enum typeOfOperation, int intKeyInTable)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue floatQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Equals" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="FLOAT")
				{
					floatQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="FLOAT")
				{
					floatQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "Greater" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="FLOAT")
				{
					floatQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,intKeyInTable);
				}
				else if(typeOfOperationString == "GreaterThanOrEqual" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="FLOAT")
				{
					floatQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "LessThan" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="FLOAT")
				{
					floatQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "LessThanOrEqual" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="FLOAT")
				{
					floatQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				
			}
			
			if(floatQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			float[] floatArray = FloatQueueToFloatArray(floatQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return floatArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Parses each item's text as a double using the current culture, then narrows to float.
	/// Example: "0.1" parses to the double 0.1 and is stored as the nearest float; on a culture
	/// with a decimal comma "0.1" would not parse as intended.
	/// </summary>
	public static float[] FloatQueueToFloatArray(Queue floatQueue)
	{
		int countLocal = floatQueue.Count;
		float[] tempFloat = new float[countLocal];
		for (int i = 0; i < countLocal; i++)
		{
			string tempFloatString = floatQueue.Dequeue().ToString();
			tempFloat[i] = (float)System.Convert.ToDouble(tempFloatString);
		}
		return tempFloat;
	}
	
	/// <summary>
	/// Returns a Texture2D_Uni column as loaded textures through
	/// DDatabaseCs.EnQueueColumnOfTexturedData. This is the column getter that also logs when the
	/// database cannot be opened.
	/// </summary>
	public static Texture2D[] GetArrayOfTextureInColumn(TextAsset ddatabase, string columnName)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue pngQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Texture2D_Uni")
				{
					pngQueue = DDatabaseCs.EnQueueColumnOfTexturedData(databaseName,currentDatabaseTable,i);
				}
				
			}
			
			if(pngQueue == null)
			{
				Debug.Log(columnName +" :columnName is not present or Column is Empty.");
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			Texture2D[] myTexture2DArray = TexturedQueueToTexturedArray(pngQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return myTexture2DArray;
			
		}
		else
		{
			Debug.Log("Un able to open DDatabase='" + ddatabase.name + ".txt' in order to get Column="+columnName);
			return null;
		}
	}
	
	/// <summary>
	/// Texture column filtered by pattern. The operation must be named Contains here, but the
	/// DDatabaseCs call receives only the pattern, not the operation name.
	/// </summary>
	public static Texture2D[] GetArrayOfTextureInColumnByPattern(TextAsset ddatabase, string columnName, Enum typeOfOperation, string stringPattern)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue pngQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Texture2D_Uni")
				{
					pngQueue = DDatabaseCs.EnQueueColumnOfTexturedDataByPattern(databaseName,currentDatabaseTable,i,stringPattern);
				}
				
			}
			
			if(pngQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			Texture2D[] textArray = TexturedQueueToTexturedArray(pngQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return textArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Performs exactly the same steps as GetArrayOfTextureInColumnBetweenKey.
	/// </summary>
	public static Texture2D[] GetArrayOfTextureInColumnByKey(TextAsset ddatabase, string columnName, Enum typeOfOperation,int lowerLimit, int upperLimit)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue pngQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Between" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Texture2D_Uni")
				{
					pngQueue = DDatabaseCs.EnQueueColumnOfTextureByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,lowerLimit,upperLimit);
				}
				
			}
			
			if(pngQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			Texture2D[] textArray = TexturedQueueToTexturedArray(pngQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return textArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Texture column limited to a key range via EnQueueColumnOfTextureByPrimaryKey; requires
	/// Between.
	/// </summary>
	public static Texture2D[] GetArrayOfTextureInColumnBetweenKey(TextAsset ddatabase, string columnName, Enum typeOfOperation,int lowerLimit, int upperLimit)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue pngQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Between" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Texture2D_Uni")
				{
					pngQueue = DDatabaseCs.EnQueueColumnOfTextureByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,lowerLimit,upperLimit);
				}
				
			}
			
			if(pngQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			Texture2D[] textArray = TexturedQueueToTexturedArray(pngQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return textArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Texture column filtered by one key with one of six operation names.
	/// </summary>
	public static Texture2D[] GetArrayOfTextureInColumnByKey(TextAsset ddatabase, string columnName, Enum typeOfOperation, int intKeyInTable)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue pngQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Equals" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Texture2D_Uni")
				{
					pngQueue = DDatabaseCs.EnQueueColumnOfTextureByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,intKeyInTable);
				}
				else if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Texture2D_Uni")
				{
					pngQueue = DDatabaseCs.EnQueueColumnOfTextureByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "Greater" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Texture2D_Uni")
				{
					pngQueue = DDatabaseCs.EnQueueColumnOfTextureByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,intKeyInTable);
				}
				else if(typeOfOperationString == "GreaterThanOrEqual" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Texture2D_Uni")
				{
					pngQueue = DDatabaseCs.EnQueueColumnOfTextureByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "LessThan" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Texture2D_Uni")
				{
					pngQueue = DDatabaseCs.EnQueueColumnOfTextureByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "LessThanOrEqual" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Texture2D_Uni")
				{
					pngQueue = DDatabaseCs.EnQueueColumnOfTextureByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				
			}
			
			if(pngQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			Texture2D[] pngArray = TexturedQueueToTexturedArray(pngQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return pngArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Items that are not Texture2D become null through the "as" cast, so the array length always
	/// equals the queue count.
	/// </summary>
	public static Texture2D[] TexturedQueueToTexturedArray(Queue texturedQueue)
	{
		int countLocal = texturedQueue.Count;
		Texture2D[] tempTextured = new Texture2D[countLocal];
		for (int i = 0; i < countLocal; i++)
		{
			tempTextured[i] = texturedQueue.Dequeue() as Texture2D;
		}
		return tempTextured;
	}
	
	/// <summary>
	/// Returns an Audio_Uni column as AudioClip objects loaded by
	/// DDatabaseCs.EnQueueColumnOfAudioData.
	/// </summary>
	public static AudioClip[] GetArrayOfAudioInColumn(TextAsset ddatabase, string columnName)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue audioQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Audio_Uni")
				{
					audioQueue = DDatabaseCs.EnQueueColumnOfAudioData(databaseName,currentDatabaseTable,i);
				}
				
			}
			
			if(audioQueue == null)
			{
				Debug.Log(columnName +" :columnName is not present or Column is Empty.");
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			AudioClip[] myAudioArray = AudioQueueToAudioArray(audioQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return myAudioArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Audio column filtered by pattern; requires Contains, and the DDatabaseCs call takes only the
	/// pattern.
	/// </summary>
	public static AudioClip[] GetArrayOfAudioInColumnByPattern(TextAsset ddatabase, string columnName, Enum typeOfOperation, string stringPattern)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue audioQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Audio_Uni")
				{
					audioQueue = DDatabaseCs.EnQueueColumnOfAudioDataByPattern(databaseName,currentDatabaseTable,i,stringPattern);
				}
				
			}
			
			if(audioQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			AudioClip[] audioArray = AudioQueueToAudioArray(audioQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return audioArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// The operation name is read before the database is opened, so it is computed even when
	/// opening fails; otherwise this matches GetArrayOfAudioInColumnBetweenKey.
	/// </summary>
	public static AudioClip[] GetArrayOfAudioInColumnByKey(TextAsset ddatabase, string columnName, Enum typeOfOperation,int lowerLimit, int upperLimit)
	{
		string typeOfOperationString = typeOfOperation.ToString();
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue audioQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Between" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Audio_Uni")
				{
					audioQueue = DDatabaseCs.EnQueueColumnOfAudioByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,lowerLimit,upperLimit);
				}
				
			}
			
			if(audioQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			AudioClip[] audioArray = AudioQueueToAudioArray(audioQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return audioArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Audio column limited to a key range; requires Between.
	/// </summary>
	public static AudioClip[] GetArrayOfAudioInColumnBetweenKey(TextAsset ddatabase, string columnName, Enum typeOfOperation,int lowerLimit, int upperLimit)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue audioQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Between" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Audio_Uni")
				{
					audioQueue = DDatabaseCs.EnQueueColumnOfAudioByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,lowerLimit,upperLimit);
				}
				
			}
			
			if(audioQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			AudioClip[] audioArray = AudioQueueToAudioArray(audioQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return audioArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Audio column filtered by one key with one of six operation names.
	/// </summary>
	public static AudioClip[] GetArrayOfAudioInColumnByKey(TextAsset ddatabase, string columnName, Enum typeOfOperation, int intKeyInTable)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue audioQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Equals" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Audio_Uni")
				{
					audioQueue = DDatabaseCs.EnQueueColumnOfAudioByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,intKeyInTable);
				}
				else if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Audio_Uni")
				{
					audioQueue = DDatabaseCs.EnQueueColumnOfAudioByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "Greater" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Audio_Uni")
				{
					audioQueue = DDatabaseCs.EnQueueColumnOfAudioByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,intKeyInTable);
				}
				else if(typeOfOperationString == "GreaterThanOrEqual" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Audio_Uni")
				{
					audioQueue = DDatabaseCs.EnQueueColumnOfAudioByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "LessThan" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Audio_Uni")
				{
					audioQueue = DDatabaseCs.EnQueueColumnOfAudioByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "LessThanOrEqual" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Audio_Uni")
				{
					audioQueue = DDatabaseCs.EnQueueColumnOfAudioByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				
			}
			
			if(audioQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			AudioClip[] audioArray = AudioQueueToAudioArray(audioQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return audioArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Non-AudioClip items become null through the "as" cast.
	/// </summary>
	public static AudioClip[] AudioQueueToAudioArray(Queue audioQueue)
	{
		int countLocal = audioQueue.Count;
		AudioClip[] tempAudioClip = new AudioClip[countLocal];
		
		for (int i = 0; i < countLocal; i++)
		{
			tempAudioClip[i] = audioQueue.Dequeue() as AudioClip;
		}
		return tempAudioClip;
	}
	
	
	/// <summary>
	/// Returns a Prefab_uni column as GameObjects; note the lower-case "uni" in this type name,
	/// which must match exactly.
	/// </summary>
	public static GameObject[] GetArrayOfPrefabInColumn(TextAsset ddatabase, string columnName)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue prefabQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Prefab_uni")
				{
					prefabQueue = DDatabaseCs.EnQueueColumnOfPrefabData(databaseName,currentDatabaseTable,i);
				}
				
			}
			
			if(prefabQueue == null)
			{
				Debug.Log(columnName +" :columnName is not present or Column is Empty.");
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			GameObject[] myPrefabArray = PrefabQueueToPrefabArray(prefabQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return myPrefabArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Prefab column filtered by pattern; requires Contains and logs when DDatabaseCs returns null.
	/// </summary>
	public static GameObject[] GetArrayOfPrefabInColumnByPattern(TextAsset ddatabase, string columnName, Enum typeOfOperation, string stringPattern)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue prefabQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Prefab_uni")
				{
					prefabQueue = DDatabaseCs.EnQueueColumnOfPrefabDataByPattern(databaseName,currentDatabaseTable,i,stringPattern);
				}
				
			}
			
			if(prefabQueue == null)
			{
				Debug.Log(columnName +" :columnName is not present or Column is Empty.");
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			GameObject[] prefabArray = PrefabQueueToPrefabArray(prefabQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return prefabArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Prefab column limited to a key range; requires Between.
	/// </summary>
	public static GameObject[] GetArrayOfPrefabColumnByKey(TextAsset ddatabase, string columnName, Enum typeOfOperation,int lowerLimit, int upperLimit)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue prefabQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Between" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Prefab_uni")
				{
					prefabQueue = DDatabaseCs.EnQueueColumnOfPrefabPrimaryKey(databaseName,currentDatabaseTable,i,typeOfOperationString,lowerLimit,upperLimit);
				}
				
			}
			
			if(prefabQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			GameObject[] prefabArray = PrefabQueueToPrefabArray(prefabQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return prefabArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Prefab column filtered by one key with one of six operation names.
	/// </summary>
	public static GameObject[] GetArrayOfPrefabColumnByKey(TextAsset ddatabase, string columnName, Enum typeOfOperation, int intKeyInTable)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue prefabQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Equals" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Prefab_uni")
				{
					prefabQueue = DDatabaseCs.EnQueueColumnOfPrefabPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Prefab_uni")
				{
					prefabQueue = DDatabaseCs.EnQueueColumnOfPrefabPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "Greater" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Prefab_uni")
				{
					prefabQueue = DDatabaseCs.EnQueueColumnOfPrefabPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "GreaterThanOrEqual" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Prefab_uni")
				{
					prefabQueue = DDatabaseCs.EnQueueColumnOfPrefabPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "LessThan" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Prefab_uni")
				{
					prefabQueue = DDatabaseCs.EnQueueColumnOfPrefabPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "LessThanOrEqual" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Prefab_uni")
				{
					prefabQueue = DDatabaseCs.EnQueueColumnOfPrefabPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				
			}
			
			if(prefabQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			GameObject[] prefabArray = PrefabQueueToPrefabArray(prefabQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return prefabArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Non-GameObject items become null through the "as" cast.
	/// </summary>
	public static GameObject[] PrefabQueueToPrefabArray(Queue prefabQueue)
	{
		int countLocal = prefabQueue.Count;
		GameObject[] tempPrefab = new GameObject[countLocal];
		for (int i = 0; i < countLocal; i++)
		{
			tempPrefab[i] = prefabQueue.Dequeue() as GameObject;
		}
		return tempPrefab;
	}
	
	/// <summary>
	/// Returns a Position_Uni column as Vector3 values that DDatabaseCs.EnQueueColumnOfVectorData
	/// queues already parsed.
	/// </summary>
	public static Vector3[] GetArrayOfPositionInColumn(TextAsset ddatabase, string columnName)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue positionQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Position_Uni")
				{
					positionQueue = DDatabaseCs.EnQueueColumnOfVectorData(databaseName,currentDatabaseTable,i);
				}
				
			}
			
			if(positionQueue == null)
			{
				Debug.Log(columnName +" :columnName is not present or Column is Empty.");
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			Vector3[] colData = vectorsQueueToVectorsArray(positionQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return colData;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Position column filtered by pattern; requires Contains.
	/// </summary>
	public static Vector3[] GetArrayOfPositionInColumnByPattern(TextAsset ddatabase, string columnName, Enum typeOfOperation, string stringPattern)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue positionQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Position_Uni")
				{
					positionQueue = DDatabaseCs.EnQueueColumnOfVectorDataByPattern(databaseName,currentDatabaseTable,i,stringPattern);
				}
				
			}
			
			if(positionQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			Vector3[] positionArray = vectorsQueueToVectorsArray(positionQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return positionArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Performs exactly the same steps as GetArrayOfPositionColumnBetweenKey.
	/// </summary>
	public static Vector3[] GetArrayOfPositionColumnByKey(TextAsset ddatabase, string columnName, Enum typeOfOperation,int lowerLimit, int upperLimit)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue positionQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Between" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Position_Uni")
				{
					positionQueue = DDatabaseCs.EnQueueColumnOfVectorDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,lowerLimit,upperLimit);
				}
				
			}
			
			if(positionQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			Vector3[] positionArray = vectorsQueueToVectorsArray(positionQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return positionArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Position column limited to a key range; requires Between.
	/// </summary>
	public static Vector3[] GetArrayOfPositionColumnBetweenKey(TextAsset ddatabase, string columnName, Enum typeOfOperation,int lowerLimit, int upperLimit)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue positionQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Between" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Position_Uni")
				{
					positionQueue = DDatabaseCs.EnQueueColumnOfVectorDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,lowerLimit,upperLimit);
				}
				
			}
			
			if(positionQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			Vector3[] positionArray = vectorsQueueToVectorsArray(positionQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return positionArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Position column filtered by one key with one of six operation names.
	/// </summary>
	public static Vector3[] GetArrayOfPositionColumnByKey(TextAsset ddatabase, string columnName, Enum typeOfOperation, int intKeyInTable)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue positionQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Equals" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Position_Uni")
				{
					positionQueue = DDatabaseCs.EnQueueColumnOfVectorDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Position_Uni")
				{
					positionQueue = DDatabaseCs.EnQueueColumnOfVectorDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "Greater" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Position_Uni")
				{
					positionQueue = DDatabaseCs.EnQueueColumnOfVectorDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "GreaterThanOrEqual" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Position_Uni")
				{
					positionQueue = DDatabaseCs.EnQueueColumnOfVectorDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "LessThan" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Position_Uni")
				{
					positionQueue = DDatabaseCs.EnQueueColumnOfVectorDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "LessThanOrEqual" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Position_Uni")
				{
					positionQueue = DDatabaseCs.EnQueueColumnOfVectorDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				
			}
			
			if(positionQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			Vector3[] positionArray = vectorsQueueToVectorsArray(positionQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return positionArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Each item is unboxed to Vector3: any other boxed type throws InvalidCastException and a null
	/// item throws NullReferenceException, so the queue must hold only boxed Vector3 values.
	/// </summary>
	public static Vector3[] vectorsQueueToVectorsArray(Queue vectorsQueue)
	{
		int countLocal = vectorsQueue.Count;
		Vector3[] tempVector = new Vector3[countLocal];
		for (int i = 0; i < countLocal; i++)
		{
			tempVector[i] = (Vector3)vectorsQueue.Dequeue();
		}
		return tempVector;
	}
	
	/// <summary>
	/// Returns a Rotation_Uni column as Quaternion values queued by
	/// DDatabaseCs.EnQueueColumnOfRotationData.
	/// </summary>
	public static Quaternion[] GetArrayOfRotationInColumn(TextAsset ddatabase, string columnName)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue rotationQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Rotation_Uni")
				{
					rotationQueue = DDatabaseCs.EnQueueColumnOfRotationData(databaseName,currentDatabaseTable,i);
				}
				
			}
			
			if(rotationQueue == null)
			{
				Debug.Log(columnName +" :columnName is not present or Column is Empty.");
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			Quaternion[] colData = RotationQueueToRotationArray(rotationQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return colData;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Rotation column filtered by pattern; requires Contains.
	/// </summary>
	public static Quaternion[] GetArrayOfRotationInColumnByPattern(TextAsset ddatabase, string columnName, Enum typeOfOperation, string stringPattern)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue rotationQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Rotation_Uni")
				{
					rotationQueue = DDatabaseCs.EnQueueColumnOfRotationDataByPattern(databaseName,currentDatabaseTable,i,stringPattern);
				}
				
			}
			
			if(rotationQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			Quaternion[] rotationArray = RotationQueueToRotationArray(rotationQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return rotationArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Rotation column limited to a key range; requires Between.
	/// </summary>
	public static Quaternion[] GetArrayOfRotationColumnByKey(TextAsset ddatabase, string columnName, Enum typeOfOperation,int lowerLimit, int upperLimit)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue rotationQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Between" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Rotation_Uni")
				{
					rotationQueue = DDatabaseCs.EnQueueColumnOfRotationDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,lowerLimit,upperLimit);
				}
				
			}
			
			if(rotationQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			Quaternion[] rotationArray = RotationQueueToRotationArray(rotationQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return rotationArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Rotation column filtered by one key with one of six operation names.
	/// </summary>
	public static Quaternion[] GetArrayOfRotationColumnByKey(TextAsset ddatabase, string columnName, Enum typeOfOperation, int intKeyInTable)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue rotationQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Equals" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Rotation_Uni")
				{
					rotationQueue = DDatabaseCs.EnQueueColumnOfRotationDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Rotation_Uni")
				{
					rotationQueue = DDatabaseCs.EnQueueColumnOfRotationDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "Greater" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Rotation_Uni")
				{
					rotationQueue = DDatabaseCs.EnQueueColumnOfRotationDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "GreaterThanOrEqual" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Rotation_Uni")
				{
					rotationQueue = DDatabaseCs.EnQueueColumnOfRotationDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "LessThan" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Rotation_Uni")
				{
					rotationQueue = DDatabaseCs.EnQueueColumnOfRotationDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "LessThanOrEqual" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="Rotation_Uni")
				{
					rotationQueue = DDatabaseCs.EnQueueColumnOfRotationDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				
			}
			
			if(rotationQueue == null)
			{
				
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			Quaternion[] rotationArray = RotationQueueToRotationArray(rotationQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return rotationArray;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Same unboxing rule as the vector helper: every item must be a boxed Quaternion.
	/// </summary>
	public static Quaternion[] RotationQueueToRotationArray(Queue rotationQueue)
	{
		int countLocal = rotationQueue.Count;
		Quaternion[] tempRotation = new Quaternion[countLocal];
		for (int i = 0; i < countLocal; i++)
		{
			tempRotation[i] = (Quaternion)rotationQueue.Dequeue();
		}
		return tempRotation;
	}
	
	/// <summary>
	/// Returns a BOOL column; stored strings are mapped to bool by BoolQueueToBoolArray.
	/// </summary>
	public static bool[] GetArrayOfBoolInColumn(TextAsset ddatabase, string columnName)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue boolQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="BOOL")
				{
					boolQueue = DDatabaseCs.EnQueueColumnOfData(databaseName,currentDatabaseTable,i);
				}
				
			}
			
			if(boolQueue == null)
			{
				Debug.Log(columnName +" :columnName is not present or Column is Empty.");
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			bool[] colData = BoolQueueToBoolArray(boolQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return colData;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// BOOL column filtered by pattern; requires Contains and logs when DDatabaseCs returns null.
	/// </summary>
	public static bool[] GetArrayOfBoolInColumnByPattern(TextAsset ddatabase, string columnName,Enum typeOfOperation, string stringPattern)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue boolQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="BOOL")
				{
					boolQueue = DDatabaseCs.EnQueueColumnOfDataByStringPattern(databaseName,currentDatabaseTable,i, typeOfOperationString,stringPattern);
				}
				
			}
			
			if(boolQueue == null)
			{
				Debug.Log(columnName +" :columnName is not present or Column is Empty.");
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			bool[] colData = BoolQueueToBoolArray(boolQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return colData;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Performs exactly the same steps as GetArrayOfBoolInColumnBetweenKey.
	/// </summary>
	public static bool[] GetArrayOfBoolInColumnByKey(TextAsset ddatabase, string columnName, Enum typeOfOperation,int lowerLimit, int upperLimit)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue boolQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Between" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="BOOL")
				{
					boolQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,lowerLimit,upperLimit);
				}
				
			}
			
			if(boolQueue == null)
			{
				Debug.Log(columnName +" :columnName is not present or Column is Empty.");
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			bool[] colData = BoolQueueToBoolArray(boolQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return colData;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// BOOL column limited to a key range; requires Between.
	/// </summary>
	public static bool[] GetArrayOfBoolInColumnBetweenKey(TextAsset ddatabase, string columnName, Enum typeOfOperation,int lowerLimit, int upperLimit)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue boolQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Between" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="BOOL")
				{
					boolQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString,lowerLimit,upperLimit);
				}
				
			}
			
			if(boolQueue == null)
			{
				Debug.Log(columnName +" :columnName is not present or Column is Empty.");
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			bool[] colData = BoolQueueToBoolArray(boolQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return colData;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// BOOL column filtered by one key with one of six operation names; logs on a null queue.
	/// </summary>
	public static bool[] GetArrayOfBoolInColumnByKey(TextAsset ddatabase, string columnName, Enum typeOfOperation, int intKeyInTable)
	{
		if(OpenDDatabase(ddatabase))
		{
			string databaseName = DDatabaseCs.GetDatabaseName();
			string typeOfOperationString = typeOfOperation.ToString();
			int totalColumns = DDatabaseCs.GetTotalFields();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			GUIContent[] listOfColumnTypeOfData = DDatabaseCs.GetListOfColumnTypeOfdata();
			
			Queue boolQueue = new Queue();
			for(int i = 0; i < totalColumns; i++)
			{
				if(typeOfOperationString == "Equals" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="BOOL")
				{
					boolQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "Contains" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="BOOL")
				{
					boolQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "Greater" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="BOOL")
				{
					boolQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "GreaterThanOrEqual" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="BOOL")
				{
					boolQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "LessThan" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="BOOL")
				{
					boolQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				else if(typeOfOperationString == "LessThanOrEqual" && listOfColumnNames[i].text == columnName && listOfColumnTypeOfData[i].text =="BOOL")
				{
					boolQueue = DDatabaseCs.EnQueueColumnOfDataByPrimaryKey(databaseName,currentDatabaseTable,i, typeOfOperationString, intKeyInTable);
				}
				
			}
			
			if(boolQueue == null)
			{
				Debug.Log(columnName +" :columnName is not present or Column is Empty.");
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
			
			bool[] colData = BoolQueueToBoolArray(boolQueue);
			DDatabaseCs.CloseDDatabaseStatic();
			return colData;
			
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Only the exact text "True" maps to true; "true", "1", null and any non-string item all map
	/// to false. That matches what bool.ToString writes in UpdateCell(bool).
	/// </summary>
	public static bool[] BoolQueueToBoolArray(Queue boolQueue)
	{
		int countLocal = boolQueue.Count;
		bool[] tempbool = new bool[countLocal];
		for (int i = 0; i < countLocal; i++)
		{
			string tempBoolString = boolQueue.Dequeue() as string;
			if(tempBoolString == "True")
			{
				tempbool[i] = true;
			}
			else
			{
				tempbool[i] = false;
			}
		}
		return tempbool;
	}
	
	/* Instantiate and destroy */
	
	public static void InstantiateOne(GameObject prefab, Vector3  position, string tagString)
	{
		// The clone replaces the local parameter only, so the caller's prefab reference is
		// unchanged; the clone gets identity rotation. Setting a tag that is not defined in
		// Unity's tag list throws.
		prefab = (GameObject)UnityEngine.Object.Instantiate(prefab, position, Quaternion.identity);
		prefab.tag = tagString;
	}
	
	public static void DestroyOne(string tagString)
	{
		// FindWithTag returns a single active object, so one call removes at most one of several
		// objects sharing the tag.
		GameObject go = GameObject.FindWithTag(tagString);
		UnityEngine.Object.Destroy(go);
	}
	
	public static void MassInstantiation(GameObject[] arrayOfPrefab, Vector3[] arrayOfPostion)
	{
		// The loop length comes from the prefab array, so the position array must be at least as
		// long or indexing throws.
		for(int i = 0; i < arrayOfPrefab.Length; i++)
		{
			UnityEngine.Object.Instantiate(arrayOfPrefab[i], arrayOfPostion[i],Quaternion.identity);
		}
	}
	
	public static void MassInstantiation(GameObject[] arrayOfPrefab, Vector3[] arrayOfPostion, Quaternion[] arrayOfRotation)
	{
		// Prefab, position and rotation arrays are used in step by index; the latter two must be
		// at least as long as the first.
		for(int i = 0; i < arrayOfPrefab.Length; i++)
		{
			UnityEngine.Object.Instantiate(arrayOfPrefab[i], arrayOfPostion[i],arrayOfRotation[i]);
		}
	}
	
	public static void MassInstantiation(GameObject[] arrayOfPrefab, Vector3[] arrayOfPostion, string[] arrayOfTagNames)
	{
		// Each clone at identity rotation is tagged with the matching entry of arrayOfTagNames.
		for(int i = 0; i < arrayOfPrefab.Length; i++)
		{
			GameObject copy = (GameObject)UnityEngine.Object.Instantiate(arrayOfPrefab[i], arrayOfPostion[i],Quaternion.identity);
			copy.tag = arrayOfTagNames[i];
		}
	}
	
	public static void MassInstantiation(GameObject[] arrayOfPrefab, Vector3[] arrayOfPostion, Quaternion[] arrayOfRotation, string[] arrayOfTagNames)
	{
		// Clones use the matching position and rotation and get the matching tag.
		for(int i = 0; i < arrayOfPrefab.Length; i++)
		{
			GameObject copy = (GameObject)UnityEngine.Object.Instantiate(arrayOfPrefab[i], arrayOfPostion[i],arrayOfRotation[i]);
			copy.tag = arrayOfTagNames[i];
		}
	}
	
	/* end of Instantiate and destroy */
	
	public static string GetColumnName(TextAsset ddatabase, int rowNumber)
	{
		// rowNumber is used as the index into the column-name list. The database is closed before
		// that index is read, which works because the GUIContent array was already fetched; an
		// index outside 0..count-1 throws, is caught and logged, and gives "NULL".
		if(OpenDDatabase(ddatabase))
		{
			GUIContent[] listOfColumnNames = DDatabaseCs.GetListOfColumnNames();
			try
			{
				DDatabaseCs.CloseDDatabaseStatic();
				return listOfColumnNames[rowNumber].text;
			}
			catch(Exception e)
			{
				Debug.Log("Unable to get ColumnName  for column Number "+rowNumber.ToString() + " in ddatabase=" +ddatabase.name);
				Debug.Log(e.Message);
				return "NULL";
			}
			
		}
		else
		{
			Debug.Log("Un able to open the DDatabase=" + ddatabase.name + " in order to get ColumnNumber"+rowNumber.ToString() +" Name");
			return "NULL";
		}
	}
	
	public static bool UpdateCellLogic(TextAsset ddatabase, string cellKeyString, string userInputString)
	{
		// All single-cell writes end here. DDatabaseCs.UpdateDDatabaseTask receives the asset, the
		// cell key and the new text; the database is closed only after a successful write.
		if(DDatabaseCs.UpdateDDatabaseTask(ddatabase,cellKeyString, userInputString))
		{
			DDatabaseCs.CloseDDatabaseStatic();
			return true;
		}
		else
		{
			return false;
		}
		
	}
	
	/// <summary>
	/// No type check happens here: the stored type is looked up and then the value is written
	/// whatever it is. The audio, texture, prefab, date and time setters below check the type
	/// themselves before calling it.
	/// </summary>
	public static bool GenericUpdateCell(TextAsset ddatabase, string tKeyCellData, string userInputString)
	{
		if(OpenDDatabase(ddatabase))
		{
			string cellTypeOfData = DDatabaseCs.ConvertCellKeyToCellTypeOfData(tKeyCellData);
			cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfData);
			
			return UpdateCellLogic(ddatabase, tKeyCellData, userInputString);
		}
		else
		{
			return false;
		}
	}
	
	/* Update specfic data types */
	public static bool UpdateCell(TextAsset ddatabase, string tKeyCellData, string userInputString)
	{
		// Shared lookup used by every typed UpdateCell: ConvertCellKeyToCellTypeOfData turns a
		// data key into the key of its type entry, and GetValueAssociatedWithKey resolves that to
		// a type name such as TEXT. Only a TEXT cell accepts this overload.
		if(OpenDDatabase(ddatabase))
		{
			string cellTypeOfData = DDatabaseCs.ConvertCellKeyToCellTypeOfData(tKeyCellData);
			cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfData);
			
			if(cellTypeOfData == "TEXT")
			{
				return UpdateCellLogic(ddatabase, tKeyCellData, userInputString);
			}
			else
			{
				Debug.Log("Programmer Error!!!");
				Debug.Log("This cell Does not support TEXT, it supports: "+ cellTypeOfData);
				return false;
			}
		}
		else
		{
			return false;
		}
	}
	
	/// <summary>
	/// Writes the number's text, e.g. -7 becomes "-7"; only INT cells accept it.
	/// </summary>
	public static bool UpdateCell(TextAsset ddatabase, string tKeyCellData, int userInputInt)
	{
		if(OpenDDatabase(ddatabase))
		{
			string cellTypeOfData = DDatabaseCs.ConvertCellKeyToCellTypeOfData(tKeyCellData);
			cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfData);
			
			if(cellTypeOfData == "INT")
			{
				string userInputString = userInputInt.ToString();
				return UpdateCellLogic(ddatabase, tKeyCellData, userInputString);
			}
			else
			{
				Debug.Log("Programmer Error!!!");
				Debug.Log("This cell Does not support INT, it supports: "+ cellTypeOfData);
				return false;
			}
		}
		else
		{
			return false;
		}
	}
	
	/// <summary>
	/// float.ToString follows the current culture, so the stored text may use a decimal comma; only
	/// FLOAT cells accept it.
	/// </summary>
	public static bool UpdateCell(TextAsset ddatabase, string tKeyCellData, float userInputFloaat)
	{
		if(OpenDDatabase(ddatabase))
		{
			string cellTypeOfData = DDatabaseCs.ConvertCellKeyToCellTypeOfData(tKeyCellData);
			cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfData);
			
			if(cellTypeOfData == "FLOAT")
			{
				string userInputString = userInputFloaat.ToString();
				return UpdateCellLogic(ddatabase, tKeyCellData, userInputString);
			}
			else
			{
				Debug.Log("Programmer Error!!!");
				Debug.Log("This cell Does not support FLOAT, it supports: "+ cellTypeOfData);
				return false;
			}
		}
		else
		{
			return false;
		}
	}
	
	/// <summary>
	/// bool.ToString gives "True" or "False", exactly the forms the bool readers test for.
	/// </summary>
	public static bool UpdateCell(TextAsset ddatabase, string tKeyCellData, bool userInputBool)
	{
		if(OpenDDatabase(ddatabase))
		{
			string cellTypeOfData = DDatabaseCs.ConvertCellKeyToCellTypeOfData(tKeyCellData);
			cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfData);
			
			if(cellTypeOfData == "BOOL")
			{
				string userInputString = userInputBool.ToString();
				return UpdateCellLogic(ddatabase, tKeyCellData, userInputString);
			}
			else
			{
				Debug.Log("Programmer Error!!!");
				Debug.Log("This cell Does not support BOOL, it supports: "+ cellTypeOfData);
				return false;
			}
		}
		else
		{
			return false;
		}
	}
	
	public static bool UpdateCell(TextAsset ddatabase, string tKeyCellData, Vector3 userInputPostion)
	{
		if(OpenDDatabase(ddatabase))
		{
			string cellTypeOfData = DDatabaseCs.ConvertCellKeyToCellTypeOfData(tKeyCellData);
			cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfData);
			
			if(cellTypeOfData == "Position_Uni")
			{
				// Stored form is "@_Position_Uni_@" + the vector's default Vector3.ToString text +
				// "Position", the same wrapper AddNewRecord uses for its default "(0,0,0)".
				string userInputString = "@_Position_Uni_@"+userInputPostion.ToString()+"Position";
				return UpdateCellLogic(ddatabase, tKeyCellData, userInputString);
			}
			else
			{
				Debug.Log("Programmer Error!!!");
				Debug.Log("This cell Does not support Position_Uni, it supports: "+ cellTypeOfData);
				return false;
			}
		}
		else
		{
			return false;
		}
	}
	/* End of Update specfic data types */
	
	/* Set Rotation here */
	public static bool  UpdateRotationCell(TextAsset ddatabase, string tKeyCellData, string userInputRotation)
	{
		// The caller's text is wrapped as "@_Rotation_Uni_@" + text + "Rotation" without parsing,
		// so its format is not checked here; only Rotation_Uni cells accept it.
		if(OpenDDatabase(ddatabase))
		{
			string cellTypeOfData = DDatabaseCs.ConvertCellKeyToCellTypeOfData(tKeyCellData);
			cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfData);
			
			if(cellTypeOfData == "Rotation_Uni")
			{
				string userInputString = "@_Rotation_Uni_@"+userInputRotation+"Rotation";
				return UpdateCellLogic(ddatabase, tKeyCellData, userInputString);
			}
			else
			{
				Debug.Log("Programmer Error!!!");
				Debug.Log("This cell Does not support Rotation_Uni, it supports: "+ cellTypeOfData);
				return false;
			}
		}
		else
		{
			return false;
		}
	}
	/* End of Set Rotation here */
	
	/* Update Audio */
	public static bool  UpdateCellAudioClip(TextAsset main_Ddatabase, string tKeyCellData, TextAsset ddatabase, string tKeyNewAudioClip)
	{
		// Copies an audio cell from one database into another. The source cell is read from
		// ddatabase first, that database is closed, and only then is main_Ddatabase opened,
		// because both share the single static state in DDatabaseCs.
		string audioFileString = string.Empty;
		string cellTypeOfData_NewAudioClip = string.Empty;
		if(OpenDDatabase(ddatabase))
		{
			audioFileString = DDatabaseCs.GetCellData(tKeyNewAudioClip);
			cellTypeOfData_NewAudioClip = DDatabaseCs.ConvertCellKeyToCellTypeOfData(tKeyNewAudioClip);
			cellTypeOfData_NewAudioClip = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfData_NewAudioClip);
		}
		
		// This close runs even when the source open failed; in that case the source type stays
		// empty and the type check below fails.
		DDatabaseCs.CloseDDatabaseStatic();
		
		if(OpenDDatabase(main_Ddatabase))
		{
			string cellTypeOfData = DDatabaseCs.ConvertCellKeyToCellTypeOfData(tKeyCellData);
			cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfData);
			
			
			// Both the target cell and the source cell must be Audio_Uni, so a texture or prefab
			// cell cannot be copied into an audio cell.
			if(cellTypeOfData == "Audio_Uni" && cellTypeOfData_NewAudioClip == "Audio_Uni")
			{
				// "NULL" is the empty-cell text; copying it is refused.
				if(audioFileString != "NULL")
				{
					return UpdateCellLogic(main_Ddatabase, tKeyCellData, audioFileString);
				}
				else
				{
					return false;
				}
			}
			else
			{
				Debug.Log("Programmer Error!!!");
				Debug.Log("This cell Does not support Audio_Uni, it supports: "+ cellTypeOfData);
				return false;
			}
		}
		else
		{
			return false;
		}
	}
	
	public static bool UpdateCell(TextAsset ddatabase, string tKeyCellData, AudioClip audioFile)
	{
		if(OpenDDatabase(ddatabase))
		{
			string cellTypeOfData = DDatabaseCs.ConvertCellKeyToCellTypeOfData(tKeyCellData);
			cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfData);
			
			if(cellTypeOfData == "Audio_Uni")
			{
				// Builds "@_Audio_Uni_@Assets/Resources/" + clip name, e.g. a clip named Jump
				// gives "@_Audio_Uni_@Assets/Resources/Jump". A null clip throws on .name.
				string audioFileString = "@_Audio_Uni_@Assets/Resources/" + audioFile.name;
				if(audioFileString != "NULL")
				{
					Debug.Log("audioFileString="+audioFileString);
					return UpdateCellLogic(ddatabase, tKeyCellData, audioFileString);
				}
				else
				{
					return false;
				}
			}
			else
			{
				Debug.Log("Programmer Error!!!");
				Debug.Log("This cell Does not support Audio_Uni, it supports: "+ cellTypeOfData);
				return false;
			}
		}
		else
		{
			return false;
		}
	}
	/* End of Update Audio */
	
	/* Update Texture Files Here*/
	public static bool  UpdateCellTexture(TextAsset main_Ddatabase, string tKeyCellData, TextAsset ddatabase, string tKeyNewTexture2D)
	{
		// Same two-database copy as UpdateCellAudioClip for Texture2D_Uni cells: read the source,
		// close, open the target, check both types, write.
		string textureFileString = string.Empty;
		string cellTypeOfData_NewTexture2D = string.Empty;
		if(OpenDDatabase(ddatabase))
		{
			
			textureFileString = DDatabaseCs.GetCellData(tKeyNewTexture2D);
			cellTypeOfData_NewTexture2D = DDatabaseCs.ConvertCellKeyToCellTypeOfData(tKeyNewTexture2D);
			cellTypeOfData_NewTexture2D = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfData_NewTexture2D);
		}
		
		DDatabaseCs.CloseDDatabaseStatic();
		
		if(OpenDDatabase(main_Ddatabase))
		{
			string cellTypeOfData = DDatabaseCs.ConvertCellKeyToCellTypeOfData(tKeyCellData);
			cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfData);
			
			if(cellTypeOfData == "Texture2D_Uni" && cellTypeOfData_NewTexture2D == "Texture2D_Uni")
			{
				if(textureFileString != "NULL")
				{
					return UpdateCellLogic(main_Ddatabase, tKeyCellData, textureFileString);
				}
				else
				{
					return false;
				}
			}
			else
			{
				Debug.Log("Programmer Error!!!");
				Debug.Log("This cell Does not support Texture2D_Uni, it supports: "+ cellTypeOfData);
				return false;
			}
		}
		else
		{
			return false;
		}
	}
	
	public static bool UpdateCell(TextAsset ddatabase, string tKeyCellData, Texture2D textureFile)
	{
		if(OpenDDatabase(ddatabase))
		{
			string cellTypeOfData = DDatabaseCs.ConvertCellKeyToCellTypeOfData(tKeyCellData);
			cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfData);
			
			if(cellTypeOfData == "Texture2D_Uni")
			{
				// Builds "@_Texture2D_Uni_@Assets/Resources/" + texture name; a null texture
				// throws on .name.
				string textureFileString = "@_Texture2D_Uni_@Assets/Resources/" + textureFile.name;
				if(textureFileString != "NULL")
				{
					return UpdateCellLogic(ddatabase, tKeyCellData, textureFileString);
				}
				else
				{
					return false;
				}
			}
			else
			{
				Debug.Log("Programmer Error!!!");
				Debug.Log("This cell Does not support Texture2D_Uni, it supports: "+ cellTypeOfData);
				return false;
			}
		}
		else
		{
			return false;
		}
	}
	/* End of Update Texture Files */
		
	
	/* Update Prefab Files */	
	public static bool UpdateCellPrefab(TextAsset main_ddatabase,string tKeyCellData, TextAsset ddatabase, string tKeyNewPrefab)
	{
		// Same two-database copy for Prefab_uni cells.
		string prefabFileString = string.Empty;
		string cellTypeOfData_NewPrefab = string.Empty;
		if(OpenDDatabase(ddatabase))
		{
			prefabFileString = DDatabaseCs.GetCellData(tKeyNewPrefab);
			cellTypeOfData_NewPrefab = DDatabaseCs.ConvertCellKeyToCellTypeOfData(tKeyNewPrefab);
			cellTypeOfData_NewPrefab = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfData_NewPrefab);
		}
		
		DDatabaseCs.CloseDDatabaseStatic();
		
		if(OpenDDatabase(main_ddatabase))
		{
			string cellTypeOfData = DDatabaseCs.ConvertCellKeyToCellTypeOfData(tKeyCellData);
			cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfData);
			
			if(cellTypeOfData == "Prefab_uni" && cellTypeOfData_NewPrefab == "Prefab_uni")
			{
				if(prefabFileString != "NULL")
				{
					return UpdateCellLogic(main_ddatabase, tKeyCellData, prefabFileString);
				}
				else
				{
					return false;
				}
			}
			else
			{
				Debug.Log("Programmer Error!!!");
				Debug.Log("This cell Does not support Prefab_uni, it supports: "+ cellTypeOfData);
				return false;
			}
		}
		else
		{
			return false;
		}
		
	}
	
	public static bool UpdateCell(TextAsset ddatabase, string tKeyCellData, GameObject prefabFile)
	{
		if(OpenDDatabase(ddatabase))
		{
			string cellTypeOfData = DDatabaseCs.ConvertCellKeyToCellTypeOfData(tKeyCellData);
			cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfData);
			
			if(cellTypeOfData == "Prefab_uni")
			{
				// Unity's bool conversion of a GameObject is false both for null and for a
				// destroyed object, so either returns false without writing.
				if(prefabFile)
				{
					// Stored form is "@_Prefab_uni_@Assets/Resources/" + the prefab's name.
					string pathString = "Assets/Resources/" + prefabFile.name;
					string inputPathString = "@_Prefab_uni_@" + pathString;
					return UpdateCellLogic(ddatabase, tKeyCellData, inputPathString);
				}
				else
				{
					return false;
				}
			}
			else
			{
				Debug.Log("Programmer Error!!!");
				Debug.Log("This cell Does not support Prefab_uni, it supports: "+ cellTypeOfData);
				return false;
			}
		}
		else
		{
			return false;
		}
	}
	/* End of Update Prefab Files */	
	
	/* Add new record */
	
	public static void AddNewRecord(TextAsset ddatabase)
	{
		
		// Appends one row whose cells hold type-specific defaults, queued in field order and
		// written by AddRecordButtonTask. GetListOfRowTypeOfData supplies one type name per field;
		// no close call follows, so the database stays open afterwards.
		if(OpenDDatabase(ddatabase))
		{
			
			GUIContent[] listOfFieldTypeOfData = DDatabaseCs.GetListOfRowTypeOfData();
			Queue queueOfCellData = new Queue();
			for(int i = 0; i < listOfFieldTypeOfData.Length; i++)
			{
				if(listOfFieldTypeOfData[i].text == "INT")
				{
					queueOfCellData.Enqueue("0");
				}
				else if(listOfFieldTypeOfData[i].text== "TEXT")
				{
					queueOfCellData.Enqueue("NULL");
				}
				else if(listOfFieldTypeOfData[i].text== "FLOAT")
				{
					queueOfCellData.Enqueue("0");
				}
				else if(listOfFieldTypeOfData[i].text == "BOOL")
				{
					queueOfCellData.Enqueue("False");
				}
				else if(listOfFieldTypeOfData[i].text == "DATE_Uni")
				{
					// The default date and the default time below are also what
					// GetDateWhereColumnRowEquals and GetTimeWhereColumnRowEquals return on
					// failure.
					queueOfCellData.Enqueue("00|00|0000 AD");
				}
				else if(listOfFieldTypeOfData[i].text== "TIME_Uni")
				{
					queueOfCellData.Enqueue("00:00:00 AM");
				}
				else if(listOfFieldTypeOfData[i].text== "Prefab_uni")
				{
					// Asset-type cells hold their type tag followed by the text NULL, which the
					// copy methods treat as an empty cell.
					queueOfCellData.Enqueue("@_Prefab_uni_@NULL");
				}
				else if(listOfFieldTypeOfData[i].text== "Texture2D_Uni"){
				
					queueOfCellData.Enqueue("@_Texture2D_Uni_@NULL");
				}
				else if(listOfFieldTypeOfData[i].text== "Audio_Uni")
				{
					queueOfCellData.Enqueue("@_Audio_Uni_@NULL");
				}
				else if(listOfFieldTypeOfData[i].text== "ScriptFile_Uni")
				{
					queueOfCellData.Enqueue("@_ScriptFile_Uni_@NULL");
				}
				else if(listOfFieldTypeOfData[i].text== "Position_Uni")
				{
					queueOfCellData.Enqueue("@_Position_Uni_@(0,0,0)Position");
				}
				else if(listOfFieldTypeOfData[i].text== "Rotation_Uni")
				{
					queueOfCellData.Enqueue("@_Rotation_Uni_@(0,0,0)Rotation");
				}
				else if(listOfFieldTypeOfData[i].text== "INTEGER_PRIMARY_KEY")
				{
					// The stored counter is raised before use, so a counter of 7 gives the new row
					// key "8" and leaves the counter at 8.
					int currentIntegerPrimaryKey = DDatabaseCs.GetIntegerPrimaryKeyStatic();
					currentIntegerPrimaryKey = currentIntegerPrimaryKey + 1;
					DDatabaseCs.SetIntegerPrimaryKeyStatic(currentIntegerPrimaryKey);
					queueOfCellData.Enqueue(currentIntegerPrimaryKey.ToString());
				}
				else
				{
					// Any other type name, including WwwAddress_UniAssetBundle, gets the plain
					// text "NULL".
					queueOfCellData.Enqueue("NULL");
				}
			}// end of for loop
			AddRecordButtonTask(queueOfCellData,listOfFieldTypeOfData,ddatabase);
		}//end of if
	}
	
	public static void AddRecordButtonTask(Queue queueOfCellData, GUIContent[] listOfFieldTypeOfData,TextAsset ddatabase)
	{
		// The transaction flag goes on before any insert, and the commit at the end writes all
		// inserted cells in one go.
		DDatabaseWrapperCs.SetPseudoLinqTransactionStatus(true);
		string currentDdatabaseTable = DDatabaseCs.GetCurrentTableName();
		
		int totalFields = DDatabaseCs.GetTotalFields();
		int rowNumber = 0;
		// Insertion starts at row 0 and at the column DDatabaseCs reports as the current data
		// column; InserCellDataRowColumnCalculationStatic then moves the position after each cell.
		int columnNumber = DDatabaseCs.GetCurrentDataColumnStatic();
		int totalRecords = 0;
		int count = 0;
		while(queueOfCellData.Count != 0)
		{
			// count walks the type list in step with the queue; AddNewRecord fills the queue with
			// exactly one entry per type, so the two stay aligned.
			string fileTypeOfData = listOfFieldTypeOfData[count].text;
			string cellData = queueOfCellData.Dequeue().ToString();
			DDatabaseWrapperCs.InsertDataIntoEditTable(currentDdatabaseTable, cellData, fileTypeOfData, rowNumber, columnNumber);
			// All four counters are passed by ref, so DDatabaseCs both reads and updates the
			// insertion position for the next cell.
			DDatabaseCs.InserCellDataRowColumnCalculationStatic(ref rowNumber, ref columnNumber, ref totalRecords, ref totalFields);
			count++;
		} // end while
		// The table is sorted by its integer primary key before committing, so the new row lands
		// where its key places it.
		DDatabaseCs.SortTableByPrimaryKey();
		string finalDDatabasePath = DDatabaseCs.GetCurrentDDatabasePathStatic();
		// The commit target is the path of the currently open database, so it must still be open
		// at this point.
		DDatabaseWrapperCs.CommitPseudoDataseTransaction(finalDDatabasePath);
	}
	/* end of Add new record */
	
	/* Add new column */
	public static void AddNewTextColumn(TextAsset ddatabase, string newColumnName)
	{
		// Adds a TEXT column. Every AddNew...Column method follows the same four steps: open, set
		// the transaction flag, insert the field with its type name, commit to the current path;
		// nothing happens when opening fails.
		if(OpenDDatabase(ddatabase))
		{
			DDatabaseWrapperCs.SetPseudoLinqTransactionStatus(true);
			string currentDdatabaseTable = DDatabaseCs.GetCurrentTableName();
			string TEXT = "TEXT";
			DDatabaseWrapperCs.InsertNewFieldIntoTable(currentDdatabaseTable, newColumnName, TEXT);
			string finalDDatabasePath = DDatabaseCs.GetCurrentDDatabasePathStatic();
			DDatabaseWrapperCs.CommitPseudoDataseTransaction(finalDDatabasePath);
		}
	}
	
	public static void AddNewIntColumn(TextAsset ddatabase, string newColumnName)
	{
		// Adds an INT column; the type string "INT" is the one the int readers and UpdateCell(int)
		// compare against.
		if(OpenDDatabase(ddatabase))
		{
			DDatabaseWrapperCs.SetPseudoLinqTransactionStatus(true);
			string currentDdatabaseTable = DDatabaseCs.GetCurrentTableName();
			string  INT = "INT";
			DDatabaseWrapperCs.InsertNewFieldIntoTable(currentDdatabaseTable, newColumnName, INT);
			string finalDDatabasePath = DDatabaseCs.GetCurrentDDatabasePathStatic();
			DDatabaseWrapperCs.CommitPseudoDataseTransaction(finalDDatabasePath);
		}
	}
	
	public static void AddNewFloatColumn(TextAsset ddatabase, string newColumnName)
	{
		// Adds a FLOAT column typed "FLOAT".
		if(OpenDDatabase(ddatabase))
		{
			DDatabaseWrapperCs.SetPseudoLinqTransactionStatus(true);
			string currentDdatabaseTable = DDatabaseCs.GetCurrentTableName();
			string FLOAT = "FLOAT";
			DDatabaseWrapperCs.InsertNewFieldIntoTable(currentDdatabaseTable, newColumnName,FLOAT);
			string finalDDatabasePath = DDatabaseCs.GetCurrentDDatabasePathStatic();
			DDatabaseWrapperCs.CommitPseudoDataseTransaction(finalDDatabasePath);
		}
	}
	
	public static void AddNewDateColumn(TextAsset ddatabase, string newColumnName)
	{
		// Adds a DATE_Uni column, the type the date readers and SetDateWhereColumnRowEquals
		// expect.
		if(OpenDDatabase(ddatabase))
		{
			DDatabaseWrapperCs.SetPseudoLinqTransactionStatus(true);
			string currentDdatabaseTable = DDatabaseCs.GetCurrentTableName();
			string DATE = "DATE_Uni";
			DDatabaseWrapperCs.InsertNewFieldIntoTable(currentDdatabaseTable, newColumnName, DATE);
			string finalDDatabasePath = DDatabaseCs.GetCurrentDDatabasePathStatic();
			DDatabaseWrapperCs.CommitPseudoDataseTransaction(finalDDatabasePath);
		}
	}
	
	public static void AddNewTimeColumn(TextAsset ddatabase, string newColumnName)
	{
		// Adds a TIME_Uni column.
		if(OpenDDatabase(ddatabase))
		{
			DDatabaseWrapperCs.SetPseudoLinqTransactionStatus(true);
			string currentDdatabaseTable = DDatabaseCs.GetCurrentTableName();
			string TIME = "TIME_Uni";
			DDatabaseWrapperCs.InsertNewFieldIntoTable(currentDdatabaseTable, newColumnName, TIME);
			string finalDDatabasePath = DDatabaseCs.GetCurrentDDatabasePathStatic();
			DDatabaseWrapperCs.CommitPseudoDataseTransaction(finalDDatabasePath);
		}
	}
	
	public static void AddNewPrefabColumn(TextAsset ddatabase, string newColumnName)
	{
		// Adds a Prefab_uni column; the lower-case spelling here matches the one the prefab
		// readers use.
		if(OpenDDatabase(ddatabase))
		{
			DDatabaseWrapperCs.SetPseudoLinqTransactionStatus(true);
			string currentDdatabaseTable = DDatabaseCs.GetCurrentTableName();
			string Prefab = "Prefab_uni";
			DDatabaseWrapperCs.InsertNewFieldIntoTable(currentDdatabaseTable, newColumnName, Prefab);
			string finalDDatabasePath = DDatabaseCs.GetCurrentDDatabasePathStatic();
			DDatabaseWrapperCs.CommitPseudoDataseTransaction(finalDDatabasePath);
		}
	}
	
	public static void AddNewTexture2DColumn(TextAsset ddatabase, string newColumnName)
	{
		// Adds a Texture2D_Uni column; the local named Texture2D holds the type text, not the
		// Unity type.
		if(OpenDDatabase(ddatabase))
		{
			DDatabaseWrapperCs.SetPseudoLinqTransactionStatus(true);
			string currentDdatabaseTable = DDatabaseCs.GetCurrentTableName();
			string Texture2D = "Texture2D_Uni";
			DDatabaseWrapperCs.InsertNewFieldIntoTable(currentDdatabaseTable, newColumnName, Texture2D);
			string finalDDatabasePath = DDatabaseCs.GetCurrentDDatabasePathStatic();
			DDatabaseWrapperCs.CommitPseudoDataseTransaction(finalDDatabasePath);
		}
	}
	
	public static void AddNewAudioClipColumn(TextAsset ddatabase, string newColumnName)
	{
		// Adds an Audio_Uni column.
		if(OpenDDatabase(ddatabase))
		{
			DDatabaseWrapperCs.SetPseudoLinqTransactionStatus(true);
			string currentDdatabaseTable = DDatabaseCs.GetCurrentTableName();
			string Audio = "Audio_Uni";
			DDatabaseWrapperCs.InsertNewFieldIntoTable(currentDdatabaseTable, newColumnName, Audio);
			string finalDDatabasePath = DDatabaseCs.GetCurrentDDatabasePathStatic();
			DDatabaseWrapperCs.CommitPseudoDataseTransaction(finalDDatabasePath);
		}
	}
	
	public static void AddNewPostionColumn(TextAsset ddatabase, string newColumnName)
	{
		// Adds a Position_Uni column.
		if(OpenDDatabase(ddatabase))
		{
			DDatabaseWrapperCs.SetPseudoLinqTransactionStatus(true);
			string currentDdatabaseTable = DDatabaseCs.GetCurrentTableName();
			string Position = "Position_Uni";
			DDatabaseWrapperCs.InsertNewFieldIntoTable(currentDdatabaseTable, newColumnName, Position);
			string finalDDatabasePath = DDatabaseCs.GetCurrentDDatabasePathStatic();
			DDatabaseWrapperCs.CommitPseudoDataseTransaction(finalDDatabasePath);
		}
	}
	
	public static void AddNewRotationColumn(TextAsset ddatabase, string newColumnName)
	{
		// Adds a Rotation_Uni column.
		if(OpenDDatabase(ddatabase))
		{
			DDatabaseWrapperCs.SetPseudoLinqTransactionStatus(true);
			string currentDdatabaseTable = DDatabaseCs.GetCurrentTableName();
			string Rotation = "Rotation_Uni";
			DDatabaseWrapperCs.InsertNewFieldIntoTable(currentDdatabaseTable, newColumnName, Rotation);
			string finalDDatabasePath = DDatabaseCs.GetCurrentDDatabasePathStatic();
			DDatabaseWrapperCs.CommitPseudoDataseTransaction(finalDDatabasePath);
		}
	}
	
	
	public static void AddNewIntegerPrimaryKeyColumn(TextAsset ddatabase, string newColumnName)
	{
		// Adds an INTEGER_PRIMARY_KEY column, the type AddNewRecord fills from the stored key
		// counter.
		if(OpenDDatabase(ddatabase))
		{
			DDatabaseWrapperCs.SetPseudoLinqTransactionStatus(true);
			string currentDdatabaseTable = DDatabaseCs.GetCurrentTableName();
			string INTEGER_PRIMARY_KEY = "INTEGER_PRIMARY_KEY";
			DDatabaseWrapperCs.InsertNewFieldIntoTable(currentDdatabaseTable, newColumnName, INTEGER_PRIMARY_KEY);
			string finalDDatabasePath = DDatabaseCs.GetCurrentDDatabasePathStatic();
			DDatabaseWrapperCs.CommitPseudoDataseTransaction(finalDDatabasePath);
		}
	}
	
	public static void AddNewBoolColumn(TextAsset ddatabase, string newColumnName)
	{
	
		// Adds a BOOL column.
		if(OpenDDatabase(ddatabase))
		{
			DDatabaseWrapperCs.SetPseudoLinqTransactionStatus(true);
			string currentDdatabaseTable = DDatabaseCs.GetCurrentTableName();
			string Bool = "BOOL";
			DDatabaseWrapperCs.InsertNewFieldIntoTable(currentDdatabaseTable, newColumnName, Bool);
			string finalDDatabasePath = DDatabaseCs.GetCurrentDDatabasePathStatic();
			DDatabaseWrapperCs.CommitPseudoDataseTransaction(finalDDatabasePath);
		}
	}
	
	/* end of Add new column */
	
	
	
	/* Create New Database and Del Record */	
	public static void CreateNewDDatabase(TextAsset Existingddatabase, string ddatabaseName, string currentTableName)
	{
		// Creates a new database file next to an existing one by renaming the open path.
		// String.Replace replaces every occurrence, e.g. existing "Items" and new "Weapons" turn
		// ".../Items/Items.txt" into ".../Weapons/Weapons.txt", folder included.
		if(OpenDDatabase(Existingddatabase))
		{
			string ddatabasePath = DDatabaseCs.GetCurrentDDatabasePathStatic();
			string existingDDatabaseName = Existingddatabase.name;
			ddatabasePath = ddatabasePath.Replace(existingDDatabaseName, ddatabaseName);
			
			// A fresh DDatabaseCs instance sets the path, name and table through instance setters
			// before the commit writes them.
			DDatabaseCs writeToDatabaseJson = new DDatabaseCs();
			writeToDatabaseJson.SetCurrentDDatabasePath(ddatabasePath);
			// Editor databases are named with .txt and player ones with .uddbf.
			if(DDatabaseWrapperCs.IsMacOrWindowsEditor())
			{
				writeToDatabaseJson.SetPseudoDatabaseName(ddatabaseName+ ".txt");
			}
			else
			{
				writeToDatabaseJson.SetPseudoDatabaseName(ddatabaseName+ ".uddbf");
			}
			
			writeToDatabaseJson.SetPseudoTableName(currentTableName);
			// Committed to the renamed path, so the existing database file is not rewritten.
			DDatabaseWrapperCs.CommitPseudoDataseTransaction(ddatabasePath);
		}
	}
	
	public static void DeleteRecord(TextAsset ddatabase, int recordNumber)
	{
		// Rebuilds the table without one record: every cell of every other record is copied row by
		// row into two parallel queues, the table is refilled from them, keys are reset and the
		// result committed. Example: 3 records of 2 fields with recordNumber 1 queue r0f0, r0f1,
		// r2f0, r2f1. A recordNumber outside the range skips nothing and rewrites the table
		// unchanged.
		if(OpenDDatabase(ddatabase))
		{
			
			Queue cellData = new Queue();
			Queue typeOfData = new Queue();
			int totalFields = DDatabaseCs.GetTotalFields();
			int totalRecords = DDatabaseCs.GetTotalRecords();
			string databaseName = DDatabaseCs.GetDatabaseName();
			string currentDatabaseTable = DDatabaseCs.GetCurrentTableName();
			
			
			for(int i = 0; i < totalRecords; i++)
			{
				// Both queues get one entry per kept cell in the same order, which keeps data and
				// type aligned by index.
				if(i != recordNumber)
				{
					for(int j = 0; j < totalFields; j++)
					{
						// The key getters take the column (j) before the row (i), the same order
						// as the single-cell methods below.
						string cellKeyTypeOfData = DDatabaseCs.GetCellTypeOfDataKeyStatic(databaseName,currentDatabaseTable,j,i);
						string typeOfDataAssociatedWithKey = DDatabaseCs.GetValueAssociatedWithKey(cellKeyTypeOfData);
						typeOfData.Enqueue(typeOfDataAssociatedWithKey);
						
						string cellKeyData = DDatabaseCs.GetCellDataKeyStatic(databaseName,currentDatabaseTable,j,i);
						string cellDataAssociatedWithKey = DDatabaseCs.GetCellDataAssociatedWithKey(cellKeyData);
						cellData.Enqueue(cellDataAssociatedWithKey);
					} // end for
				}
			}// end for
			
			// DDatabaseHelperFunctionsCs turns each queue into a GUIContent array, the form
			// InsertEditTableCellData expects.
			GUIContent[] cellDataArray = DDatabaseHelperFunctionsCs.QueueToArrayOfGuicontent(cellData);
			GUIContent[] cellTypeOfDataArray = DDatabaseHelperFunctionsCs.QueueToArrayOfGuicontent(typeOfData);
			
			DDatabaseWrapperCs.InsertEditTableCellData(currentDatabaseTable,cellDataArray,cellTypeOfDataArray);
			// Primary keys are reset after the rows are replaced and before the commit, so the
			// committed table holds the reset keys.
			DDatabaseCs.ResetIntegerPrimaryKey(currentDatabaseTable);
			string finalDDatabasePath = DDatabaseCs.GetCurrentDDatabasePathStatic();
			DDatabaseWrapperCs.CommitPseudoDataseTransaction(finalDDatabasePath);
		}
	}
	
	/* END of  Create New Database */
	
	/* Helper Functions*/
	
	/* Uni Gui test and other functions */
	
	public static bool IsClickedGuilayoutTexture(Texture buttonTexture)
	{
		// GUILayout.Button only works while Unity is running OnGUI, so all three overloads must be
		// called from there. This one sizes the button to the width the Button style needs for the
		// texture.
		float myButtonTextureWidth = GetButtonTextureWidth(buttonTexture);
		
		if(GUILayout.Button(buttonTexture,GUILayout.Width(myButtonTextureWidth)))
		{
			return true;
		}
		else
		{
			return false;
		}
	}
	
	public static float GetButtonTextureWidth(Texture inputTexture)
	{
		float guiButtonWidth = 0.0f;
		// CalcSize includes the Button style's padding and border, so the width is the texture
		// width plus those margins.
		guiButtonWidth = GUI.skin.GetStyle("Button").CalcSize(new GUIContent(inputTexture)).x;
		return guiButtonWidth;
	}
	
	public static bool IsClickedGuilayoutTexture(Texture buttonTexture, float textureWidth)
	{
		// Uses the given width; the height comes from the layout.
		if(GUILayout.Button(buttonTexture,GUILayout.Width(textureWidth)))
		{
			return true;
		}
		else
		{
			return false;
		}
	}
	
	public static bool IsClickedGuilayoutTexture(Texture buttonTexture, float textureWidth, float textureHeight)
	{
		// Uses both the given width and height.
		if(GUILayout.Button(buttonTexture,GUILayout.Width(textureWidth),GUILayout.Height(textureHeight)))
		{
			return true;
		}
		else
		{
			return false;
		}
	}
	
	public static bool IsAnyNullTexture(Texture[] arrayOfTextures)
	{
		// Returns true at the first null slot and false for an empty array; Unity's == null also
		// counts destroyed textures as null. It can check the arrays returned by
		// GetArrayOfWwwTextures for unfilled slots.
		for(int i = 0; i < arrayOfTextures.Length; i++)
		{
			if(arrayOfTextures[i] == null)
			{
				return true;
			}
		}
		return false;
	}
	
	public static bool IsAnyNullAudioClip(AudioClip[] arrayOfAudioClips)
	{
		// Same test for audio clips.
		for(int i = 0; i < arrayOfAudioClips.Length; i++)
		{
			if(arrayOfAudioClips[i] == null)
			{
				return true;
			}
		}
		return false;
	}
	/* End of Uni Gui test and other functions */
	
	
	/* get specfic data types from the database */
	public static string GetStringWhereColumnRowEquals(this TextAsset ddatabase, int columnNumber, int rowNumber)
	{
		// Single-cell getter for TEXT; every ...WhereColumnRowEquals getter follows it: build the
		// cell key from column and row, look up the cell's type, and return the value only when
		// the type matches. A mismatch, which DDatabaseErrorMessages also reports for out-of-range
		// indexes, returns null here.
		if(OpenDDatabase(ddatabase))
		{
			string currentTypeOfData = "TEXT";
			string databaseName = DDatabaseCs.GetDatabaseName();
			string dataBaseTable = DDatabaseCs.GetCurrentTableName();
			
			// The key is built from the database name, table, column and row; the type key is then
			// derived from it rather than looked up separately.
			string cellDataKey = DDatabaseCs.GetCellDataKeyStatic(databaseName,dataBaseTable,columnNumber,rowNumber);
			string cellTypeOfDataKey = DDatabaseCs.ConvertCellKeyToCellTypeOfData(cellDataKey);
			string cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfDataKey);
			
			if(cellTypeOfData == currentTypeOfData)
			{
				string cellDataString = DDatabaseCs.GetCellDataAssociatedWithKey(cellDataKey);
				// Closed before returning; the string was already read.
				DDatabaseCs.CloseDDatabaseStatic();
				return cellDataString;
			}
			else
			{
				DDatabaseErrorMessages(ddatabase, currentTypeOfData, cellTypeOfData, columnNumber, rowNumber);
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
		}
		else
		{
			return null;
		}
	}
	
	public static int GetIntWhereColumnRowEquals(this TextAsset ddatabase, int columnNumber, int rowNumber)
	{
		// Reads an INT cell with Convert.ToInt32, so non-numeric text throws. The failure result 0
		// looks the same as a stored 0.
		if(OpenDDatabase(ddatabase))
		{
			string currentTypeOfData = "INT";
			string databaseName = DDatabaseCs.GetDatabaseName();
			string dataBaseTable = DDatabaseCs.GetCurrentTableName();
			
			string cellDataKey = DDatabaseCs.GetCellDataKeyStatic(databaseName,dataBaseTable,columnNumber,rowNumber);
			string cellTypeOfDataKey = DDatabaseCs.ConvertCellKeyToCellTypeOfData(cellDataKey);
			string cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfDataKey);
			
			if(cellTypeOfData == currentTypeOfData)
			{
				string cellDataString = DDatabaseCs.GetCellDataAssociatedWithKey(cellDataKey);
				int cellDataInt = System.Convert.ToInt32(cellDataString);
				DDatabaseCs.CloseDDatabaseStatic();
				return cellDataInt;
			}
			else
			{
				DDatabaseErrorMessages(ddatabase, currentTypeOfData, cellTypeOfData, columnNumber, rowNumber);
				DDatabaseCs.CloseDDatabaseStatic();
				return 0;
			}
		}
		else
		{
			return 0;
		}
	}
	
	public static float GetFloatWhereColumnRowEquals(this TextAsset ddatabase, int columnNumber, int rowNumber)
	{
		if(OpenDDatabase(ddatabase))
		{
			string currentTypeOfData = "FLOAT";
			string databaseName = DDatabaseCs.GetDatabaseName();
			string dataBaseTable = DDatabaseCs.GetCurrentTableName();
			
			string cellDataKey = DDatabaseCs.GetCellDataKeyStatic(databaseName,dataBaseTable,columnNumber,rowNumber);
			string cellTypeOfDataKey = DDatabaseCs.ConvertCellKeyToCellTypeOfData(cellDataKey);
			string cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfDataKey);
			
			if(cellTypeOfData == currentTypeOfData)
			{
				string cellDataString = DDatabaseCs.GetCellDataAssociatedWithKey(cellDataKey);
				float cellDatafloat = (float)System.Convert.ToDouble(cellDataString);
				DDatabaseCs.CloseDDatabaseStatic();
				return cellDatafloat;
			}
			else
			{
				DDatabaseErrorMessages(ddatabase, currentTypeOfData, cellTypeOfData, columnNumber, rowNumber);
				DDatabaseCs.CloseDDatabaseStatic();
				return 0;
			}
		}
		else
		{
			return 0;
		}
	}
	
	public static bool GetBoolWhereColumnRowEquals(this TextAsset ddatabase, int columnNumber, int rowNumber)
	{
		// Only the exact text "True" gives true; failures also return false, so false alone does
		// not show success.
		if(OpenDDatabase(ddatabase))
		{
			
			string currentTypeOfData = "BOOL";
			string databaseName = DDatabaseCs.GetDatabaseName();
			string dataBaseTable = DDatabaseCs.GetCurrentTableName();
			
			string cellDataKey = DDatabaseCs.GetCellDataKeyStatic(databaseName,dataBaseTable,columnNumber,rowNumber);
			string cellTypeOfDataKey = DDatabaseCs.ConvertCellKeyToCellTypeOfData(cellDataKey);
			string cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfDataKey);
			
			if(cellTypeOfData == currentTypeOfData)
			{
				string cellDataString = DDatabaseCs.GetCellDataAssociatedWithKey(cellDataKey);
				bool cellDataBool;
				if(cellDataString == "True")
				{
					cellDataBool = true;
				}
				else
				{
					cellDataBool = false;
				}
				
				DDatabaseCs.CloseDDatabaseStatic();
				return cellDataBool;
			}
			else
			{
				DDatabaseErrorMessages(ddatabase, currentTypeOfData, cellTypeOfData, columnNumber, rowNumber);
				DDatabaseCs.CloseDDatabaseStatic();
				return false;
			}
		}
		else
		{
			return false;
		}
	}
	
	public static Vector3 GetPositionWhereColumnRowEquals(this TextAsset ddatabase, int columnNumber, int rowNumber)
	{
		// DDatabaseCs.SetPosition_X_Y_Z_Input parses the stored position text into a Vector3;
		// failures return the zero vector.
		if(OpenDDatabase(ddatabase))
		{
			string currentTypeOfData = "Position_Uni";
			string databaseName = DDatabaseCs.GetDatabaseName();
			string dataBaseTable = DDatabaseCs.GetCurrentTableName();
			
			string cellDataKey = DDatabaseCs.GetCellDataKeyStatic(databaseName,dataBaseTable,columnNumber,rowNumber);
			string cellTypeOfDataKey = DDatabaseCs.ConvertCellKeyToCellTypeOfData(cellDataKey);
			string cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfDataKey);
			
			if(cellTypeOfData == currentTypeOfData)
			{
				string cellDataString = DDatabaseCs.GetCellDataAssociatedWithKey(cellDataKey);
				Vector3 cellDataPosition = DDatabaseCs.SetPosition_X_Y_Z_Input(cellDataString);
				DDatabaseCs.CloseDDatabaseStatic();
				return cellDataPosition;
			}
			else
			{
				DDatabaseErrorMessages(ddatabase, currentTypeOfData, cellTypeOfData, columnNumber, rowNumber);
				DDatabaseCs.CloseDDatabaseStatic();
				return new Vector3();
			}
		}
		else
		{
			return new Vector3();
		}
	}
	
	public static Quaternion GetRotationWhereColumnRowEquals(this TextAsset ddatabase, int columnNumber, int rowNumber)
	{
		// Failures return new Quaternion(), whose four components are all zero, not the identity
		// rotation.
		if(OpenDDatabase(ddatabase))
		{
			string currentTypeOfData = "Rotation_Uni";
			string databaseName = DDatabaseCs.GetDatabaseName();
			string dataBaseTable = DDatabaseCs.GetCurrentTableName();
			
			string cellDataKey = DDatabaseCs.GetCellDataKeyStatic(databaseName,dataBaseTable,columnNumber,rowNumber);
			string cellTypeOfDataKey = DDatabaseCs.ConvertCellKeyToCellTypeOfData(cellDataKey);
			string cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfDataKey);
			
			
			if(cellTypeOfData == currentTypeOfData)
			{
				string cellDataString = DDatabaseCs.GetCellDataAssociatedWithKey(cellDataKey);
				Quaternion cellDataRotation = DDatabaseCs.SetRotation_X_Y_Z_Input(cellDataString);
				DDatabaseCs.CloseDDatabaseStatic();
				return cellDataRotation;
			}
			else
			{
				DDatabaseErrorMessages(ddatabase, currentTypeOfData, cellTypeOfData, columnNumber, rowNumber);
				DDatabaseCs.CloseDDatabaseStatic();
				return new Quaternion();
			}
		}
		else
		{
			return new Quaternion();
		}
	}
	
	public static string GetAudioClipStringPath(TextAsset ddatabase, int columnNumber, int rowNumber)
	{
		// Returns the raw Audio_Uni cell text via GetCellData instead of loading the clip. The
		// success path returns with the database still open; only the mismatch path closes it.
		if(OpenDDatabase(ddatabase))
		{
			string currentTypeOfData = "Audio_Uni";
			string databaseName = DDatabaseCs.GetDatabaseName();
			string dataBaseTable = DDatabaseCs.GetCurrentTableName();
			
			string cellDataKey = DDatabaseCs.GetCellDataKeyStatic(databaseName,dataBaseTable,columnNumber,rowNumber);
			string cellTypeOfDataKey = DDatabaseCs.ConvertCellKeyToCellTypeOfData(cellDataKey);
			string cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfDataKey);
			
			if(cellTypeOfData == currentTypeOfData)
			{
				string cellDataString = DDatabaseCs.GetCellData(cellDataKey);
				return cellDataString;
			}
			else
			{
				DDatabaseErrorMessages(ddatabase, currentTypeOfData, cellTypeOfData, columnNumber, rowNumber);
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
		}
		else
		{
			return null;
		}
	}
	
	public static AudioClip GetAudioClipWhereColumnRowEquals(this TextAsset ddatabase, int columnNumber, int rowNumber)
	{
		// DDatabaseCs.EnQueueColumnOfAudioByPrimaryKeyLogic loads the AudioClip for the cell key;
		// failures return null.
		if(OpenDDatabase(ddatabase))
		{
			string currentTypeOfData = "Audio_Uni";
			string databaseName = DDatabaseCs.GetDatabaseName();
			string dataBaseTable = DDatabaseCs.GetCurrentTableName();
			
			string cellDataKey = DDatabaseCs.GetCellDataKeyStatic(databaseName,dataBaseTable,columnNumber,rowNumber);
			string cellTypeOfDataKey = DDatabaseCs.ConvertCellKeyToCellTypeOfData(cellDataKey);
			string cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfDataKey);
			
			if(cellTypeOfData == currentTypeOfData)
			{
				AudioClip cellDataAudio = DDatabaseCs.EnQueueColumnOfAudioByPrimaryKeyLogic(cellDataKey);
				DDatabaseCs.CloseDDatabaseStatic();
				return cellDataAudio;
			}
			else
			{
				DDatabaseErrorMessages(ddatabase, currentTypeOfData, cellTypeOfData, columnNumber, rowNumber);
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
		}
		else
		{
			return null;
		}
	}
	
	public static string GetTexture2DFileStringPath(TextAsset ddatabase, int columnNumber, int rowNumber)
	{
		// Returns the raw Texture2D_Uni cell text and, like the audio path getter, leaves the
		// database open on success.
		if(OpenDDatabase(ddatabase))
		{
			string currentTypeOfData = "Texture2D_Uni";
			string databaseName = DDatabaseCs.GetDatabaseName();
			string dataBaseTable = DDatabaseCs.GetCurrentTableName();
			
			string cellDataKey = DDatabaseCs.GetCellDataKeyStatic(databaseName,dataBaseTable,columnNumber,rowNumber);
			string cellTypeOfDataKey = DDatabaseCs.ConvertCellKeyToCellTypeOfData(cellDataKey);
			string cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfDataKey);
			
			if(cellTypeOfData == currentTypeOfData)
			{
				string cellDataString = DDatabaseCs.GetCellData(cellDataKey);
				return cellDataString;
			}
			else
			{
				DDatabaseErrorMessages(ddatabase, currentTypeOfData, cellTypeOfData, columnNumber, rowNumber);
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
		}
		else
		{
			return null;
		}
	}
	
	public static Texture2D GetTexture2DWhereColumnRowEquals(this TextAsset ddatabase, int columnNumber, int rowNumber)
	{
		// Loads the Texture2D for the cell through EnQueueColumnOfTextureByPrimaryKeyLogic;
		// failures return null.
		if(OpenDDatabase(ddatabase))
		{
			string currentTypeOfData = "Texture2D_Uni";
			string databaseName = DDatabaseCs.GetDatabaseName();
			string dataBaseTable = DDatabaseCs.GetCurrentTableName();
			
			string cellDataKey = DDatabaseCs.GetCellDataKeyStatic(databaseName,dataBaseTable,columnNumber,rowNumber);
			string cellTypeOfDataKey = DDatabaseCs.ConvertCellKeyToCellTypeOfData(cellDataKey);
			string cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfDataKey);
			
			if(cellTypeOfData == currentTypeOfData)
			{
				Texture2D cellDataTexture = DDatabaseCs.EnQueueColumnOfTextureByPrimaryKeyLogic(cellDataKey);
				DDatabaseCs.CloseDDatabaseStatic();
				return cellDataTexture;
			}
			else
			{
				DDatabaseErrorMessages(ddatabase, currentTypeOfData, cellTypeOfData, columnNumber, rowNumber);
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
		}
		else
		{
			return null;
		}
	}
	
	public static string GetPrefabFileStringPath(TextAsset ddatabase, int columnNumber, int rowNumber)
	{
		// Returns the raw Prefab_uni cell text; the database stays open on success.
		if(OpenDDatabase(ddatabase))
		{
			string currentTypeOfData = "Prefab_uni";
			string databaseName = DDatabaseCs.GetDatabaseName();
			string dataBaseTable = DDatabaseCs.GetCurrentTableName();
			
			string cellDataKey = DDatabaseCs.GetCellDataKeyStatic(databaseName,dataBaseTable,columnNumber,rowNumber);
			string cellTypeOfDataKey = DDatabaseCs.ConvertCellKeyToCellTypeOfData(cellDataKey);
			string cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfDataKey);
			
			if(cellTypeOfData == currentTypeOfData)
			{
				string cellDataString = DDatabaseCs.GetCellData(cellDataKey);
				return cellDataString;
			}
			else
			{
				DDatabaseErrorMessages(ddatabase, currentTypeOfData, cellTypeOfData, columnNumber, rowNumber);
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
		}
		else
		{
			return null;
		}
	}
	
	public static GameObject GetPrefabWhereColumnRowEquals(this TextAsset ddatabase, int columnNumber, int rowNumber)
	{
		// Loads the GameObject for the cell through EnQueueColumnOPrefabLogic; failures return
		// null.
		if(OpenDDatabase(ddatabase))
		{
			string currentTypeOfData = "Prefab_uni";
			string databaseName = DDatabaseCs.GetDatabaseName();
			string dataBaseTable = DDatabaseCs.GetCurrentTableName();
			
			string cellDataKey = DDatabaseCs.GetCellDataKeyStatic(databaseName,dataBaseTable,columnNumber,rowNumber);
			string cellTypeOfDataKey = DDatabaseCs.ConvertCellKeyToCellTypeOfData(cellDataKey);
			string cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfDataKey);
			
			if(cellTypeOfData == currentTypeOfData)
			{
				GameObject cellDataPrefab = DDatabaseCs.EnQueueColumnOPrefabLogic(cellDataKey);
				DDatabaseCs.CloseDDatabaseStatic();
				return cellDataPrefab;
			}
			else
			{
				DDatabaseErrorMessages(ddatabase, currentTypeOfData, cellTypeOfData, columnNumber, rowNumber);
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
		}
		else
		{
			return null;
		}
	}
	
	public static string GetWWWAddressWhereColumnRowEquals(this TextAsset ddatabase, int columnNumber, int rowNumber)
	{
		// Returns the WwwAddress_UniAssetBundle cell text; the database stays open on success.
		if(OpenDDatabase(ddatabase))
		{
			string currentTypeOfData = "WwwAddress_UniAssetBundle";
			string databaseName = DDatabaseCs.GetDatabaseName();
			string dataBaseTable = DDatabaseCs.GetCurrentTableName();
			
			string cellDataKey = DDatabaseCs.GetCellDataKeyStatic(databaseName,dataBaseTable,columnNumber,rowNumber);
			string cellTypeOfDataKey = DDatabaseCs.ConvertCellKeyToCellTypeOfData(cellDataKey);
			string cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfDataKey);
			
			if(cellTypeOfData == currentTypeOfData)
			{
				string cellDataString = DDatabaseCs.GetCellData(cellDataKey);
				return cellDataString;
			}
			else
			{
				DDatabaseErrorMessages(ddatabase, currentTypeOfData, cellTypeOfData, columnNumber, rowNumber);
				DDatabaseCs.CloseDDatabaseStatic();
				return null;
			}
		}
		else
		{
			return null;
		}
	}
	
	public static string GetDateWhereColumnRowEquals(this TextAsset ddatabase, int columnNumber, int rowNumber)
	{
		// Returns the DATE_Uni cell text unparsed; failures return the same default AddNewRecord
		// writes.
		if(OpenDDatabase(ddatabase))
		{
			string currentTypeOfData = "DATE_Uni";
			string databaseName = DDatabaseCs.GetDatabaseName();
			string dataBaseTable = DDatabaseCs.GetCurrentTableName();
			
			string cellDataKey = DDatabaseCs.GetCellDataKeyStatic(databaseName,dataBaseTable,columnNumber,rowNumber);
			string cellTypeOfDataKey = DDatabaseCs.ConvertCellKeyToCellTypeOfData(cellDataKey);
			string cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfDataKey);
			
			if(cellTypeOfData == currentTypeOfData)
			{
				string dateString = DDatabaseCs.GetCellDataAssociatedWithKey(cellDataKey);
				DDatabaseCs.CloseDDatabaseStatic();
				return dateString;
			}
			else
			{
				DDatabaseErrorMessages(ddatabase, currentTypeOfData, cellTypeOfData, columnNumber, rowNumber);
				DDatabaseCs.CloseDDatabaseStatic();
				return "00|00|0000 AD";
			}
		}
		else
		{
			return "00|00|0000 AD";
		}
	}
	
	public static string GetTimeWhereColumnRowEquals(this TextAsset ddatabase, int columnNumber, int rowNumber)
	{
		// Returns the TIME_Uni cell text unparsed; failures return "00:00:00 AM".
		if(OpenDDatabase(ddatabase))
		{
			string currentTypeOfData = "TIME_Uni";
			string databaseName = DDatabaseCs.GetDatabaseName();
			string dataBaseTable = DDatabaseCs.GetCurrentTableName();
			
			string cellDataKey = DDatabaseCs.GetCellDataKeyStatic(databaseName,dataBaseTable,columnNumber,rowNumber);
			string cellTypeOfDataKey = DDatabaseCs.ConvertCellKeyToCellTypeOfData(cellDataKey);
			string cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfDataKey);
			
			if(cellTypeOfData == currentTypeOfData)
			{
				string timeString = DDatabaseCs.GetCellDataAssociatedWithKey(cellDataKey);
				DDatabaseCs.CloseDDatabaseStatic();
				return timeString;
			}
			else
			{
				DDatabaseErrorMessages(ddatabase, currentTypeOfData, cellTypeOfData, columnNumber, rowNumber);
				DDatabaseCs.CloseDDatabaseStatic();
				return "00:00:00 AM";
			}
		}
		else
		{
			return "00:00:00 AM";
		}
	}
	/* end of get specfic data types from the database */
	
	/* set specfic data types from the database */
	public static bool SetFloatWhereColumnRowEquals(this TextAsset ddatabase, int columnNumber, int rowNumber, float floatInput)
	{
		// Every Set...WhereColumnRowEquals checks the type once here, then calls an UpdateCell
		// overload that opens the database again and repeats the check. UpdateCellLogic already
		// closes after a successful write, so the close here runs a second time.
		if(OpenDDatabase(ddatabase))
		{
			string currentTypeOfData = "FLOAT";
			string databaseName = DDatabaseCs.GetDatabaseName();
			string dataBaseTable = DDatabaseCs.GetCurrentTableName();
			
			string cellDataKey = DDatabaseCs.GetCellDataKeyStatic(databaseName,dataBaseTable,columnNumber,rowNumber);
			string cellTypeOfDataKey = DDatabaseCs.ConvertCellKeyToCellTypeOfData(cellDataKey);
			string cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfDataKey);
			
			if(cellTypeOfData == currentTypeOfData)
			{
				
				if(UpdateCell(ddatabase, cellDataKey, floatInput))
				{
					DDatabaseCs.CloseDDatabaseStatic();
					return true;
				}
				else
				{
					DDatabaseCs.CloseDDatabaseStatic();
					return false;
				}
			}
			else
			{
				DDatabaseErrorMessages(ddatabase, currentTypeOfData, cellTypeOfData, columnNumber, rowNumber);
				DDatabaseCs.CloseDDatabaseStatic();
				return false;
			}
		}
		else
		{
			return false;
		}
	}
	
	public static bool SetIntWhereColumnRowEquals(this TextAsset ddatabase, int columnNumber, int rowNumber, int intInput)
	{
		// INT setter; the value is written as its decimal text.
		if(OpenDDatabase(ddatabase))
		{
			string currentTypeOfData = "INT";
			string databaseName = DDatabaseCs.GetDatabaseName();
			string dataBaseTable = DDatabaseCs.GetCurrentTableName();
			
			string cellDataKey = DDatabaseCs.GetCellDataKeyStatic(databaseName,dataBaseTable,columnNumber,rowNumber);
			string cellTypeOfDataKey = DDatabaseCs.ConvertCellKeyToCellTypeOfData(cellDataKey);
			string cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfDataKey);
			
			if(cellTypeOfData == currentTypeOfData)
			{
				
				if(UpdateCell(ddatabase, cellDataKey, intInput))
				{
					DDatabaseCs.CloseDDatabaseStatic();
					return true;
				}
				else
				{
					DDatabaseCs.CloseDDatabaseStatic();
					return false;
				}
			}
			else
			{
				DDatabaseErrorMessages(ddatabase, currentTypeOfData, cellTypeOfData, columnNumber, rowNumber);
				DDatabaseCs.CloseDDatabaseStatic();
				return false;
			}
		}
		else
		{
			return false;
		}
	}
	
	public static bool SetStringWhereColumnRowEquals(this TextAsset ddatabase, int columnNumber, int rowNumber, string stringInput)
	{
		// TEXT setter; the string is written unchanged.
		if(OpenDDatabase(ddatabase))
		{
			string currentTypeOfData = "TEXT";
			string databaseName = DDatabaseCs.GetDatabaseName();
			string dataBaseTable = DDatabaseCs.GetCurrentTableName();
			
			string cellDataKey = DDatabaseCs.GetCellDataKeyStatic(databaseName,dataBaseTable,columnNumber,rowNumber);
			string cellTypeOfDataKey = DDatabaseCs.ConvertCellKeyToCellTypeOfData(cellDataKey);
			string cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfDataKey);
			
			if(cellTypeOfData == currentTypeOfData)
			{
				
				if(UpdateCell(ddatabase, cellDataKey, stringInput))
				{
					DDatabaseCs.CloseDDatabaseStatic();
					return true;
				}
				else
				{
					DDatabaseCs.CloseDDatabaseStatic();
					return false;
				}
			}
			else
			{
				DDatabaseErrorMessages(ddatabase, currentTypeOfData, cellTypeOfData, columnNumber, rowNumber);
				DDatabaseCs.CloseDDatabaseStatic();
				return false;
			}
		}
		else
		{
			return false;
		}
	}
	
	public static bool SetBoolWhereColumnRowEquals(this TextAsset ddatabase, int columnNumber, int rowNumber, bool boolInput)
	{
		// BOOL setter; the value is written as "True" or "False".
		if(OpenDDatabase(ddatabase))
		{
			string currentTypeOfData = "BOOL";
			string databaseName = DDatabaseCs.GetDatabaseName();
			string dataBaseTable = DDatabaseCs.GetCurrentTableName();
			
			string cellDataKey = DDatabaseCs.GetCellDataKeyStatic(databaseName,dataBaseTable,columnNumber,rowNumber);
			string cellTypeOfDataKey = DDatabaseCs.ConvertCellKeyToCellTypeOfData(cellDataKey);
			string cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfDataKey);
			
			if(cellTypeOfData == currentTypeOfData)
			{
				
				if(UpdateCell(ddatabase, cellDataKey, boolInput))
				{
					DDatabaseCs.CloseDDatabaseStatic();
					return true;
				}
				else
				{
					DDatabaseCs.CloseDDatabaseStatic();
					return false;
				}
			}
			else
			{
				DDatabaseErrorMessages(ddatabase, currentTypeOfData, cellTypeOfData, columnNumber, rowNumber);
				DDatabaseCs.CloseDDatabaseStatic();
				return false;
			}
		}
		else
		{
			return false;
		}
	}
	
	public static bool SetPositionWhereColumnRowEquals(this TextAsset ddatabase, int columnNumber, int rowNumber, Vector3 positionInput)
	{
		// Position_Uni setter; UpdateCell(Vector3) adds the position wrapper.
		if(OpenDDatabase(ddatabase))
		{
			string currentTypeOfData = "Position_Uni";
			string databaseName = DDatabaseCs.GetDatabaseName();
			string dataBaseTable = DDatabaseCs.GetCurrentTableName();
			
			string cellDataKey = DDatabaseCs.GetCellDataKeyStatic(databaseName,dataBaseTable,columnNumber,rowNumber);
			string cellTypeOfDataKey = DDatabaseCs.ConvertCellKeyToCellTypeOfData(cellDataKey);
			string cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfDataKey);
			
			if(cellTypeOfData == currentTypeOfData)
			{
				
				if(UpdateCell(ddatabase, cellDataKey, positionInput))
				{
					DDatabaseCs.CloseDDatabaseStatic();
					return true;
				}
				else
				{
					DDatabaseCs.CloseDDatabaseStatic();
					return false;
				}
			}
			else
			{
				DDatabaseErrorMessages(ddatabase, currentTypeOfData, cellTypeOfData, columnNumber, rowNumber);
				DDatabaseCs.CloseDDatabaseStatic();
				return false;
			}
		}
		else
		{
			return false;
		}
	}
	
	public static bool SetRotationWhereColumnRowEquals(this TextAsset ddatabase, int columnNumber, int rowNumber, string rotationInput)
	{
		// Rotation_Uni setter; rotationInput is wrapped by UpdateRotationCell without being
		// parsed.
		if(OpenDDatabase(ddatabase))
		{
			string currentTypeOfData = "Rotation_Uni";
			string databaseName = DDatabaseCs.GetDatabaseName();
			string dataBaseTable = DDatabaseCs.GetCurrentTableName();
			
			string cellDataKey = DDatabaseCs.GetCellDataKeyStatic(databaseName,dataBaseTable,columnNumber,rowNumber);
			string cellTypeOfDataKey = DDatabaseCs.ConvertCellKeyToCellTypeOfData(cellDataKey);
			string cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfDataKey);
			
			if(cellTypeOfData == currentTypeOfData)
			{
				
				if(UpdateRotationCell(ddatabase, cellDataKey, rotationInput))
				{
					DDatabaseCs.CloseDDatabaseStatic();
					return true;
				}
				else
				{
					DDatabaseCs.CloseDDatabaseStatic();
					return false;
				}
			}
			else
			{
				DDatabaseErrorMessages(ddatabase, currentTypeOfData, cellTypeOfData, columnNumber, rowNumber);
				DDatabaseCs.CloseDDatabaseStatic();
				return false;
			}
		}
		else
		{
			return false;
		}
	}
	
	public static bool SetAudioClipPathWhereColumnRowEquals(this TextAsset ddatabase, int columnNumber, int rowNumber, string audioPathInput)
	{
		// Audio_Uni setter: the path must pass DDatabaseCs.IsValidAudioInputPath and is then
		// written exactly as given through GenericUpdateCell, with no prefix added, unlike
		// UpdateCell(AudioClip).
		if(OpenDDatabase(ddatabase))
		{
			string currentTypeOfData = "Audio_Uni";
			string databaseName = DDatabaseCs.GetDatabaseName();
			string dataBaseTable = DDatabaseCs.GetCurrentTableName();
			
			string cellDataKey = DDatabaseCs.GetCellDataKeyStatic(databaseName,dataBaseTable,columnNumber,rowNumber);
			string cellTypeOfDataKey = DDatabaseCs.ConvertCellKeyToCellTypeOfData(cellDataKey);
			string cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfDataKey);
			
			if(cellTypeOfData == currentTypeOfData)
			{
				if(DDatabaseCs.IsValidAudioInputPath(audioPathInput))
				{
					if(GenericUpdateCell(ddatabase, cellDataKey, audioPathInput))
					{
						DDatabaseCs.CloseDDatabaseStatic();
						return true;
					}
					else
					{
						DDatabaseCs.CloseDDatabaseStatic();
						return false;
					}
				}
				else
				{
					DDatabaseCs.CloseDDatabaseStatic();
					Debug.Log(audioPathInput + "  is an invalid AudioAssetPath or the file is not in the resources folder");
					return false;
				}
			}
			else
			{
				DDatabaseErrorMessages(ddatabase, currentTypeOfData, cellTypeOfData, columnNumber, rowNumber);
				DDatabaseCs.CloseDDatabaseStatic();
				return false;
			}
		}
		else
		{
			return false;
		}
	}
	
	public static bool SetTexture2DPathWhereColumnRowEquals(this TextAsset ddatabase, int columnNumber, int rowNumber, string texturePathInput)
	{
		// Texture2D_Uni setter gated by DDatabaseCs.IsValidTextureInputPath; the path is written
		// as given.
		if(OpenDDatabase(ddatabase))
		{
			string currentTypeOfData = "Texture2D_Uni";
			string databaseName = DDatabaseCs.GetDatabaseName();
			string dataBaseTable = DDatabaseCs.GetCurrentTableName();
			
			string cellDataKey = DDatabaseCs.GetCellDataKeyStatic(databaseName,dataBaseTable,columnNumber,rowNumber);
			string cellTypeOfDataKey = DDatabaseCs.ConvertCellKeyToCellTypeOfData(cellDataKey);
			string cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfDataKey);
			
			if(cellTypeOfData == currentTypeOfData)
			{
				if(DDatabaseCs.IsValidTextureInputPath(texturePathInput))
				{
					if(GenericUpdateCell(ddatabase, cellDataKey, texturePathInput))
					{
						DDatabaseCs.CloseDDatabaseStatic();
						return true;
					}
					else
					{
						DDatabaseCs.CloseDDatabaseStatic();
						return false;
					}
				}
				else
				{
					DDatabaseCs.CloseDDatabaseStatic();
					Debug.Log(texturePathInput + "  is an invalid textureAssetPath or the file is not in the resources folder");
					return false;
				}
			}
			else
			{
				DDatabaseErrorMessages(ddatabase, currentTypeOfData, cellTypeOfData, columnNumber, rowNumber);
				DDatabaseCs.CloseDDatabaseStatic();
				return false;
			}
		}
		else
		{
			return false;
		}
	}
	
	public static bool SetPrefabStringPathWhereColumnRowEquals(this TextAsset ddatabase, int columnNumber, int rowNumber, string texturePathInput)
	{
		// Prefab_uni setter gated by DDatabaseCs.IsValidPrefabInputPath; the parameter named
		// texturePathInput carries the prefab path.
		if(OpenDDatabase(ddatabase))
		{
			string currentTypeOfData = "Prefab_uni";
			string databaseName = DDatabaseCs.GetDatabaseName();
			string dataBaseTable = DDatabaseCs.GetCurrentTableName();
			
			string cellDataKey = DDatabaseCs.GetCellDataKeyStatic(databaseName,dataBaseTable,columnNumber,rowNumber);
			string cellTypeOfDataKey = DDatabaseCs.ConvertCellKeyToCellTypeOfData(cellDataKey);
			string cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfDataKey);
			
			if(cellTypeOfData == currentTypeOfData)
			{
				if(DDatabaseCs.IsValidPrefabInputPath(texturePathInput))
				{
					if(GenericUpdateCell(ddatabase, cellDataKey, texturePathInput))
					{
						DDatabaseCs.CloseDDatabaseStatic();
						return true;
					}
					else
					{
						DDatabaseCs.CloseDDatabaseStatic();
						return false;
					}
				}
				else
				{
					DDatabaseCs.CloseDDatabaseStatic();
					Debug.Log(texturePathInput + "  is an invalid textureAssetPath or the file is not in the resources folder");
					return false;
				}
			}
			else
			{
				DDatabaseErrorMessages(ddatabase, currentTypeOfData, cellTypeOfData, columnNumber, rowNumber);
				DDatabaseCs.CloseDDatabaseStatic();
				return false;
			}
		}
		else
		{
			return false;
		}
	}
	
	
	
	public static bool SetDateWhereColumnRowEquals(this TextAsset ddatabase, int columnNumber, int rowNumber, string dateInput)
	{
		// DATE_Uni setter: the input is checked by building a parseable copy, and only then is the
		// original written in its bar-separated form.
		if(OpenDDatabase(ddatabase))
		{
			string currentTypeOfData = "DATE_Uni";
			string databaseName = DDatabaseCs.GetDatabaseName();
			string dataBaseTable = DDatabaseCs.GetCurrentTableName();
			
			string cellDataKey = DDatabaseCs.GetCellDataKeyStatic(databaseName,dataBaseTable,columnNumber,rowNumber);
			string cellTypeOfDataKey = DDatabaseCs.ConvertCellKeyToCellTypeOfData(cellDataKey);
			string cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfDataKey);
			
			if(cellTypeOfData == currentTypeOfData)
			{
				
				string tempTime = "00:00:00 AM";
				// The era marks are removed and bars become slashes, then the time is appended
				// directly; the space that stood before AD keeps the time separate. Example:
				// "MM|DD|YYYY AD" becomes "MM/DD/YYYY 00:00:00 AM" for DateTime.TryParse, which
				// follows the current culture's date order.
				string oldDateInput = dateInput.Replace("AD", string.Empty);
				oldDateInput = oldDateInput.Replace("BC", string.Empty);
				oldDateInput = oldDateInput.Replace("|", "/");
				oldDateInput = oldDateInput+tempTime;
				DateTime tempDate;
				if(DateTime.TryParse(oldDateInput, out tempDate))
				{
					// The stored form uses bars, so an input written with slashes, e.g.
					// "MM/DD/YYYY AD", is saved as "MM|DD|YYYY AD".
					dateInput = dateInput.Replace("/", "|");
					if(GenericUpdateCell(ddatabase, cellDataKey, dateInput))
					{
						DDatabaseCs.CloseDDatabaseStatic();
						return true;
					}
					else
					{
						DDatabaseCs.CloseDDatabaseStatic();
						return false;
					}
				}
				else
				{
					// An unparseable date returns false here without closing the database.
					Debug.Log(dateInput + " is an invalid date input. Correct format is: ");
					return false;
				}
			}
			else
			{
				DDatabaseErrorMessages(ddatabase, currentTypeOfData, cellTypeOfData, columnNumber, rowNumber);
				DDatabaseCs.CloseDDatabaseStatic();
				return false;
			}
		}
		else
		{
			return false;
		}
	}
	
	public static bool SetTimeWhereColumnRowEquals(this TextAsset ddatabase, int columnNumber, int rowNumber, string timeInput)
	{
		if(OpenDDatabase(ddatabase))
		{
			string currentTypeOfData = "TIME_Uni";
			string databaseName = DDatabaseCs.GetDatabaseName();
			string dataBaseTable = DDatabaseCs.GetCurrentTableName();
			
			string cellDataKey = DDatabaseCs.GetCellDataKeyStatic(databaseName,dataBaseTable,columnNumber,rowNumber);
			string cellTypeOfDataKey = DDatabaseCs.ConvertCellKeyToCellTypeOfData(cellDataKey);
			string cellTypeOfData = DDatabaseCs.GetValueAssociatedWithKey(cellTypeOfDataKey);
			
			if(cellTypeOfData == currentTypeOfData)
			{
				// TIME_Uni setter: the time is checked by prefixing a fixed date and parsing the
				// result; bars are turned into slashes only in that check copy, and the input is
				// written unchanged.
				string tempDate = "01/01/0001";
				string oldDateInput = tempDate +" "+timeInput;
				oldDateInput = oldDateInput.Replace("|", "/");
				DateTime tempDateTime;
				if(DateTime.TryParse(oldDateInput, out tempDateTime))
				{
					if(GenericUpdateCell(ddatabase, cellDataKey, timeInput))
					{
						DDatabaseCs.CloseDDatabaseStatic();
						return true;
					}
					else
					{
						DDatabaseCs.CloseDDatabaseStatic();
						return false;
					}
				}
				else
				{
					// An unparseable time returns false without closing the database.
					Debug.Log(timeInput + " is an invalid time input. Correct format is: 00:00:00 AM/PM");
					return false;
				}
			}
			else
			{
				DDatabaseErrorMessages(ddatabase, currentTypeOfData, cellTypeOfData, columnNumber, rowNumber);
				DDatabaseCs.CloseDDatabaseStatic();
				return false;
			}
		}
		else
		{
			return false;
		}
	}
	
	/* end of set specfic data types from the database */
	
	/* Errors function */
	
	public static void DDatabaseErrorMessages(TextAsset ddatabase, string ColumnTypeOfData, string cellTypeOfData, int columnNumber, int rowNumber)
	{// too many parameters but put for debugging
		// Picks one of four messages by comparing the indexes with the table size. Example with 4
		// fields and 10 records: column 5, row 2 reports that column 5 does not exist and that
		// columns run from index 0 to 3; column 1, row 2 reports a type mismatch. Negative indexes
		// fall into the type-mismatch branch.
		int totalFields = DDatabaseCs.GetTotalFields();
		int totalRecords = DDatabaseCs.GetTotalRecords();
		int fieldIndex = totalFields-1;
		int recordIndex = totalRecords-1;
		
		if(columnNumber < totalFields && rowNumber < totalRecords)
		{
			Debug.Log("ColumnNumber="+columnNumber+ ", rowNumber="+rowNumber + " does not support '" + ColumnTypeOfData + "' values");
			Debug.Log("ColumnNumber="+columnNumber+" In DDatabase='"+ddatabase.name + "' only  support ' "+cellTypeOfData+" ' values");
		}
		else if(columnNumber >= totalFields && rowNumber < totalRecords)
		{
			Debug.Log("ColumnNumber=" + columnNumber +" Does not exist in the DDatabase");
			Debug.Log("DDatabase='" +ddatabase.name+"' only contains "+totalFields+" Columns from index 0 to "+fieldIndex);
		}
		else if(columnNumber < totalFields && rowNumber >= totalRecords)
		{
			Debug.Log(" rowNumber=" + rowNumber +" Does not exist in the DDatabase");
			Debug.Log("DDatabase='" +ddatabase.name+"' only contains "+totalRecords+" rows from index 0 to "+recordIndex);
		}
		else
		{
			Debug.Log("ColumnNumber="+columnNumber+" rowNumber="+rowNumber + " does not Exist in the DDatabase");
			Debug.Log("DDatabase='" +ddatabase.name+"' only contains "+totalFields+" Columns from index 0 to "+fieldIndex);
			Debug.Log("DDatabase='" +ddatabase.name+"' only contains "+totalRecords+" rows from index 0 to "+recordIndex);
		}
	}
	
	/* end of Errors function */
	
	public static int GetTotalColumns(TextAsset ddatabase)
	{
		// Returns the field count of the opened database, or 0 when opening fails; no close call
		// follows.
		if(OpenDDatabase(ddatabase))
		{
			return DDatabaseCs.GetTotalFields();
		}
		else
		{
			return 0;
		}
	}
	
	/// <summary>
	/// Returns the record count the same way, also without closing.
	/// </summary>
	public static int GetTotalRows(TextAsset ddatabase)
	{
		if(OpenDDatabase(ddatabase))
		{
			return DDatabaseCs.GetTotalRecords();
		}
		else
		{
			return 0;
		}
	}
}
