/*
 * Holds three int arrays of 26 entries each, every entry starting at zero.
 */
namespace MathTutorMobile
{
    class Numbers
    {
        public int[] number1;
        public int[] number2;
        public int[] number3;

	// constructor
	public Numbers()
	{
		number1 = new int[26];
		number2 = new int[26];
		number3 = new int[26];
	}
    }
    // end class
}
