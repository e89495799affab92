namespace JalriNex
{
	// Held by DbConfigWindow; no caller uses a member of it.
	public class DB_query
	{
	}
}
