/*
 * Holds 26 string slots, all null until a caller fills them.
 */
namespace MathTutorMobile
{
    internal class NumberGroup
    {
        public string[] sequence;

	// constructor
	public NumberGroup()
	{
		sequence = new string[26];
	}
    }
}
