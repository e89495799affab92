namespace JalriNex
{
	// One stored configuration name, as listed in the Database Configurations window.
	public class DB_CFG
	{
		public string ConfigName { get; set; }
	}
}
