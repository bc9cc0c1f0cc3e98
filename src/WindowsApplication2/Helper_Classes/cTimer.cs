using System;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>Timer periods: kept in seconds, shown to the user in minutes.</summary>
    public static class cTimer
    {
        public static decimal SecondToMinute(int pSeconds)
        {
            return Math.Round(pSeconds / 60m, 2);
        }

        public static int MinuteToSecond(decimal pMinutes)
        {
            return (int)Math.Round(pMinutes * 60m, MidpointRounding.AwayFromZero);
        }
    }
}
