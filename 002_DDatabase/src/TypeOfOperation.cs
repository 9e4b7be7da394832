// The operations the filtering calls of UniDDatabaseCs compare by name (typeOfOperation.ToString()).
public enum TypeOfOperation
{
	Between,
	Contains,
	Equals,
	Greater,
	GreaterThanOrEqual,
	LessThan,
	LessThanOrEqual
}
