/*
 * Returns the local time of day as seconds past midnight.
 */
using System;

namespace MathTutorMobile
{
    internal class SequenceTimer
    {
        private int hour;
        private int min;
        private int sec;
        private int seconds;

	public SequenceTimer()
	{
	}

	public int GetTime()
	{
		System.DateTime now = System.DateTime.Now;
		hour = now.Hour;
		min = now.Minute;
		sec = now.Second;
		// Example: 13:02:05 gives 46800 + 120 + 5 = 46925.
		seconds = (min * 60) + sec + (hour * 3600);
		return seconds;
	}
    }
}
