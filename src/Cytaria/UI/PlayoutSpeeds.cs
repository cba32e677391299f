/*
 * Named playback speed ratios as Fraction values: forward speeds double from 1x to 32x, slow
 * speeds halve down to 1/16x, and each has a negative mirror for reverse.
 */
using Third.Common;

namespace Cytaria.UI
{
    /// <summary>Playout Speeds collection.</summary>
    public static class PlayoutSpeeds
    {
        /// <summary>
        /// Stop and Pause hold the same zero value, so comparing a speed against them cannot tell
        /// the two apart.
        /// </summary>
        public static Fraction Stop = Fraction.Zero;      //0.0x
        public static Fraction Pause = Fraction.Zero;     //0.0x
        public static Fraction Play = new Fraction(1);    //1.0x
        public static Fraction Forward1 = new Fraction(2);//2.0x
        public static Fraction Forward2 = new Fraction(4);
        public static Fraction Forward3 = new Fraction(8);
        public static Fraction Forward4 = new Fraction(16);
        public static Fraction Forward5 = new Fraction(32);
        /// <summary>
        /// Static field initializers run in declaration order, so FastForward must stay after
        /// Forward5 to pick up its value; reassigning Forward5 later does not change FastForward.
        /// </summary>
        public static Fraction FastForward = PlayoutSpeeds.Forward5;
        public static Fraction SlowForward1 = new Fraction(1, 2);  //0.5x
        public static Fraction SlowForward2 = new Fraction(1, 4);  //0.25x
        public static Fraction SlowForward3 = new Fraction(1, 8);
        public static Fraction SlowForward4 = new Fraction(1, 16);

        public static Fraction PlayReverse = new Fraction(-1);      //-1.0x
        public static Fraction Reverse1 = new Fraction(-2);         //-2.0x
        public static Fraction Reverse2 = new Fraction(-4);
        public static Fraction Reverse3 = new Fraction(-8);
        public static Fraction Reverse4 = new Fraction(-16);
        public static Fraction Reverse5 = new Fraction(-32);
        /// <summary>
        /// Rewind follows the same rule as FastForward and must stay after Reverse5.
        /// </summary>
        public static Fraction Rewind = PlayoutSpeeds.Reverse5;
        public static Fraction SlowReverse1 = new Fraction(-1, 2);  //-0.5x
        public static Fraction SlowReverse2 = new Fraction(-1, 4);  //-0.25x
        public static Fraction SlowReverse3 = new Fraction(-1, 8);
        public static Fraction SlowReverse4 = new Fraction(-1, 16);
    }
}
