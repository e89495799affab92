namespace JalriNex
{
	// One logger command: the parameter name and the value sent with it (the DataGrid's columns).
	public class CFG
	{
		public string Key { get; set; }
		public string Value { get; set; }
	}
}
