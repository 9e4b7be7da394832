// The characters the SQL export writes between values.
public static class UniConstants
{
	public static string singleQuote = "'";
	public static string comma = ",";
}
