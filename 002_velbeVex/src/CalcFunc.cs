/*
 * Static helpers round prices either to whole units or to a multiple of ten to the power pos. Each
 * CalcRound, CalcUp and CalcCut overload divides by that multiple, rounds with floor-based
 * arithmetic, and multiplies back.
 */
using System;

namespace velbeVex
{
    public class CalcFunc
    {
        #region 반올림
        //함수명    : WonRound()
        //기능      : 실수형을 입력받아 반올림하여 반환한다.
        //매개변수  : val(실수형 가격)
        public static int WonRound(double val)
        {
            // AwayFromZero sends halves outward (2.5 becomes 3 and -2.5 becomes -3), whereas the
            // default midpoint rule would give 2 for 2.5.
            return (int)Math.Round(val, MidpointRounding.AwayFromZero);
        }
        #endregion

        #region 가격별 오버쿼리(100원, 1,000원, 1만원, 10만원 단위)
        public static float CalcRound(float val, int pos)
        {
            float check;
            int num = 1;

            // num becomes 10^pos; with pos 0 or negative it stays 1, so rounding is to whole
            // units.
            for (int ix = 0; ix < pos; ix++)
                num = num * 10;

            check = val / num;

            // Adding 0.5 before flooring rounds halves upward: pos 2 turns 1250 into 1300, but
            // -1250 into -1200.
            check = check + 0.5f;
            check = (float)Math.Floor(check);

            check = check * num;

            return check;
        }

        public static double CalcRound(double val, int pos)
        {
            double check;
            int num = 1;

            for (int ix = 0; ix < pos; ix++)
                num = num * 10;

            check = val / num;

            check = check + 0.5;
            check = Math.Floor(check);

            check = check * num;

            return check;
        }

        public static float CalcUp(float val, int pos)
        {
            float check;
            int num = 1;

            for (int ix = 0; ix < pos; ix++)
                num = num * 10;

            check = val / num;

            // Adding 0.9 before flooring raises the value only when at least a tenth of the unit
            // remains: pos 2 turns 1250 into 1300 but 1205 into 1200.
            check = check + 0.9f;
            check = (float)Math.Floor(check);

            check = check * num;

            return check;
        }

        public static float CalcCut(float val, int pos)
        {
            float check;
            int num = 1;

            for (int ix = 0; ix < pos; ix++)
                num = num * 10;

            check = val / num;

            // Floor moves toward negative infinity: pos 2 turns 1299 into 1200 and -1201 into
            // -1300.
            check = (float)Math.Floor(check);

            check = check * num;

            return check;
        }

        public static double CalcCut(double val, int pos)
        {
            double check;
            int num = 1;

            for (int ix = 0; ix < pos; ix++)
                num = num * 10;

            check = val / num;

            check = Math.Floor(check);

            check = check * num;

            return check;
        }

        public static int CalcCut(int val, int pos)
        {
            int check;
            int num = 1;

            for (int ix = 0; ix < pos; ix++)
                num = num * 10;

            // Integer division already truncates toward zero, so the Floor on the next line
            // changes nothing: pos 2 turns -1201 into -1200, unlike the double overload.
            check = val / num;

            check = Convert.ToInt32(Math.Floor((double)check));

            check = check * num;

            return check;
        }
        #endregion
    }
}
