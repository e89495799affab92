using System.Collections.Generic;
using System.Linq;

namespace JalriNex
{
	// Two-digit values for the auto-start hour, minute and second combos.
	public class FAUXTIMEPICKER
	{
		public List<string> Hours()
		{
			return Enumerable.Range(0, 24).Select(h => h.ToString("00")).ToList();
		}

		public List<string> Minutes()
		{
			return Enumerable.Range(0, 60).Select(m => m.ToString("00")).ToList();
		}

		public List<string> Seconds()
		{
			return Minutes();
		}
	}
}
