namespace DBUtils;

/// <summary>
/// Which type of string to use when creating fields of types such as varchar, char and alike
/// </summary>
public enum StringDBType
{
	/// <summary>
	/// Use 'varchar', '1252_CI_AS' etc dependent upon SQL dialect
	/// </summary>
	ANSI,

   /// <summary>
   /// Use 'nvarchar', 'NVARCHAR2' etc, dependent upon SQL dialect
   /// </summary>
   UNICODE
}
