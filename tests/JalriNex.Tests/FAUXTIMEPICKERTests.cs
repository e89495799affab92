/*
 * Checks the combo value lists: their counts, and that single digits get a leading zero, so index
 * n holds the text for n.
 */
using Xunit;

namespace JalriNex.Tests
{
	public class FAUXTIMEPICKERTests
	{
		[Fact]
		public void Gives_the_two_digit_values_the_auto_start_combos_look_up()
		{
			var picker = new FAUXTIMEPICKER();

			Assert.Equal(24, picker.Hours().Count);
			Assert.Equal("00", picker.Hours()[0]);
			Assert.Equal("09", picker.Hours()[9]);
			Assert.Equal("23", picker.Hours()[23]);
			Assert.Equal(60, picker.Minutes().Count);
			Assert.Equal("59", picker.Minutes()[59]);
			Assert.Equal(60, picker.Seconds().Count);
			Assert.Equal("05", picker.Seconds()[5]);
		}
	}
}
