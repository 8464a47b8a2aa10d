/*
 * Wraps a fixed chart of 32 tooth buttons in one user control and exposes them to callers as a
 * single unit. It reads and writes each tooth's value through a 32-entry string array in a fixed
 * tooth order, sums the buttons' selection counts, and clears every button at once. It also counts
 * the teeth whose value is "9999". The designer wires each button's click event to one handler,
 * which re-raises a single parameterless DTClicked event from this control.
 */
using System;
using System.Windows.Forms;


namespace iProCloud.iProControl.ExamControl
{
    public partial class ucTeethOHI : UserControl
    {

        /// <summary>
        /// Holds the last result of mfnExtractTooth; that method and mfnAllClear are the only code
        /// here that set it.
        /// </summary>
        int mintExtract = 0;

        public ucTeethOHI()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Collects each button's value into a 32-slot array whose order is the contract shared
        /// with mfnSetData. Slots 0-7 hold teeth 18 down to 11, 8-15 hold 21 up to 28, 16-23 hold
        /// 38 down to 31, and 24-31 hold 41 up to 48. For example, slot 0 is tooth 18 and slot 31
        /// is tooth 48.
        /// </summary>
        public string[] mfnDBReturnData()
        {
            // Shows the wait cursor while the 32 buttons are read, then restores the default
            // cursor before returning.
            this.Cursor = Cursors.WaitCursor;
            string[] lstrRtn = new string[32];

            // The first sixteen slots follow the upper row of the layout from left to right: 18 at
            // x=6 through 11 at x=279, then 21 at x=318 through 28 at x=591.
            lstrRtn[0] = ucTeethButton_B_18.mfnReturnData();
            lstrRtn[1] = ucTeethButton_B_17.mfnReturnData();
            lstrRtn[2] = ucTeethButton_B_16.mfnReturnData();
            lstrRtn[3] = ucTeethButton_B_15.mfnReturnData();
            lstrRtn[4] = ucTeethButton_B_14.mfnReturnData();
            lstrRtn[5] = ucTeethButton_B_13.mfnReturnData();
            lstrRtn[6] = ucTeethButton_B_12.mfnReturnData();
            lstrRtn[7] = ucTeethButton_B_11.mfnReturnData();


            lstrRtn[8] = ucTeethButton_B_21.mfnReturnData();
            lstrRtn[9] = ucTeethButton_B_22.mfnReturnData();
            lstrRtn[10] = ucTeethButton_B_23.mfnReturnData();
            lstrRtn[11] = ucTeethButton_B_24.mfnReturnData();
            lstrRtn[12] = ucTeethButton_B_25.mfnReturnData();
            lstrRtn[13] = ucTeethButton_B_26.mfnReturnData();
            lstrRtn[14] = ucTeethButton_B_27.mfnReturnData();
            lstrRtn[15] = ucTeethButton_B_28.mfnReturnData();


            // The lower row is read from right to left: 38 at x=591 down to 31 at x=318, then 41
            // at x=279 out to 48 at x=6.
            lstrRtn[16] = ucTeethButton_B_38.mfnReturnData();
            lstrRtn[17] = ucTeethButton_B_37.mfnReturnData();
            lstrRtn[18] = ucTeethButton_B_36.mfnReturnData();
            lstrRtn[19] = ucTeethButton_B_35.mfnReturnData();
            lstrRtn[20] = ucTeethButton_B_34.mfnReturnData();
            lstrRtn[21] = ucTeethButton_B_33.mfnReturnData();
            lstrRtn[22] = ucTeethButton_B_32.mfnReturnData();
            lstrRtn[23] = ucTeethButton_B_31.mfnReturnData();


            lstrRtn[24] = ucTeethButton_B_41.mfnReturnData();
            lstrRtn[25] = ucTeethButton_B_42.mfnReturnData();
            lstrRtn[26] = ucTeethButton_B_43.mfnReturnData();
            lstrRtn[27] = ucTeethButton_B_44.mfnReturnData();
            lstrRtn[28] = ucTeethButton_B_45.mfnReturnData();
            lstrRtn[29] = ucTeethButton_B_46.mfnReturnData();
            lstrRtn[30] = ucTeethButton_B_47.mfnReturnData();
            lstrRtn[31] = ucTeethButton_B_48.mfnReturnData();

            this.Cursor = Cursors.Default;
            return lstrRtn;
        }

        /// <summary>
        /// Counts how many of the 32 returned values equal the string "9999", stores the count in
        /// mintExtract and returns it. The count is between 0 and 32.
        /// </summary>
        public int mfnExtractTooth()
        {
            // Resets the counter first, so repeated calls do not add up across calls.
            mintExtract = 0;

            // Reads through mfnDBReturnData, so this call also toggles the wait cursor.
            string[] astrDB = mfnDBReturnData();

            for (int i = 0; i < astrDB.Length; i++)
            {
                // Uses an exact, case-sensitive string match, so a value such as " 9999" or
                // "09999" is not counted.
                if (astrDB[i].Equals("9999"))
                    mintExtract++;
            }

            return mintExtract;

        }

        /// <summary>
        /// Adds up the float returned by each button's mfnSelectCount and returns the total.
        /// Because it is a float, a tooth can contribute a fractional amount.
        /// </summary>
        public float mfnSelectCount()
        {
            float mintCount = 0;
            float mintTemp = 0;

            // Visits the teeth in numeric order, 11-18, 21-28, 31-38, 41-48, rather than in the
            // array order. Since only a sum is returned, the order does not change the result.
            mintTemp = ucTeethButton_B_11.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_12.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_13.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_14.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_15.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_16.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_17.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_18.mfnSelectCount();
            mintCount += mintTemp;

            mintTemp = ucTeethButton_B_21.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_22.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_23.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_24.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_25.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_26.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_27.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_28.mfnSelectCount();
            mintCount += mintTemp;


            mintTemp = ucTeethButton_B_31.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_32.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_33.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_34.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_35.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_36.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_37.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_38.mfnSelectCount();
            mintCount += mintTemp;


            mintTemp = ucTeethButton_B_41.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_42.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_43.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_44.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_45.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_46.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_47.mfnSelectCount();
            mintCount += mintTemp;
            mintTemp = ucTeethButton_B_48.mfnSelectCount();
            mintCount += mintTemp;

            return mintCount;
        }

        /// <summary>
        /// Calls mfnClear on all 32 buttons in numeric order.
        /// </summary>
        public void mfnAllClear()
        {
            ucTeethButton_B_11.mfnClear();
            ucTeethButton_B_12.mfnClear();
            ucTeethButton_B_13.mfnClear();
            ucTeethButton_B_14.mfnClear();
            ucTeethButton_B_15.mfnClear();
            ucTeethButton_B_16.mfnClear();
            ucTeethButton_B_17.mfnClear();
            ucTeethButton_B_18.mfnClear();

            ucTeethButton_B_21.mfnClear();
            ucTeethButton_B_22.mfnClear();
            ucTeethButton_B_23.mfnClear();
            ucTeethButton_B_24.mfnClear();
            ucTeethButton_B_25.mfnClear();
            ucTeethButton_B_26.mfnClear();
            ucTeethButton_B_27.mfnClear();
            ucTeethButton_B_28.mfnClear();

            ucTeethButton_B_31.mfnClear();
            ucTeethButton_B_32.mfnClear();
            ucTeethButton_B_33.mfnClear();
            ucTeethButton_B_34.mfnClear();
            ucTeethButton_B_35.mfnClear();
            ucTeethButton_B_36.mfnClear();
            ucTeethButton_B_37.mfnClear();
            ucTeethButton_B_38.mfnClear();

            ucTeethButton_B_41.mfnClear();
            ucTeethButton_B_42.mfnClear();
            ucTeethButton_B_43.mfnClear();
            ucTeethButton_B_44.mfnClear();
            ucTeethButton_B_45.mfnClear();
            ucTeethButton_B_46.mfnClear();
            ucTeethButton_B_47.mfnClear();
            ucTeethButton_B_48.mfnClear();

            // Also zeroes the extraction counter, so it does not report a stale count after a
            // clear.
            mintExtract = 0;
        }
        /// <summary>
        /// Loads values into the buttons using the same slot-to-tooth mapping as mfnDBReturnData,
        /// so passing that method's output back in restores the same chart. The array must have at
        /// least 32 elements, or indexing past its end throws IndexOutOfRangeException. Any null
        /// element throws NullReferenceException at its ToString call. Elements beyond index 31 are
        /// ignored.
        /// </summary>
        public void mfnSetData(string[] astrData)
        {
            // The ToString calls on these string elements return the same strings. Slot 0 goes to
            // tooth 18 here, matching slot 0 on the read side.
            ucTeethButton_B_18.mfnSetSelect(astrData[0].ToString());
            ucTeethButton_B_17.mfnSetSelect(astrData[1].ToString());
            ucTeethButton_B_16.mfnSetSelect(astrData[2].ToString());
            ucTeethButton_B_15.mfnSetSelect(astrData[3].ToString());
            ucTeethButton_B_14.mfnSetSelect(astrData[4].ToString());
            ucTeethButton_B_13.mfnSetSelect(astrData[5].ToString());
            ucTeethButton_B_12.mfnSetSelect(astrData[6].ToString());
            ucTeethButton_B_11.mfnSetSelect(astrData[7].ToString());

            ucTeethButton_B_21.mfnSetSelect(astrData[8].ToString());
            ucTeethButton_B_22.mfnSetSelect(astrData[9].ToString());
            ucTeethButton_B_23.mfnSetSelect(astrData[10].ToString());
            ucTeethButton_B_24.mfnSetSelect(astrData[11].ToString());
            ucTeethButton_B_25.mfnSetSelect(astrData[12].ToString());
            ucTeethButton_B_26.mfnSetSelect(astrData[13].ToString());
            ucTeethButton_B_27.mfnSetSelect(astrData[14].ToString());
            ucTeethButton_B_28.mfnSetSelect(astrData[15].ToString());

            ucTeethButton_B_38.mfnSetSelect(astrData[16].ToString());
            ucTeethButton_B_37.mfnSetSelect(astrData[17].ToString());
            ucTeethButton_B_36.mfnSetSelect(astrData[18].ToString());
            ucTeethButton_B_35.mfnSetSelect(astrData[19].ToString());
            ucTeethButton_B_34.mfnSetSelect(astrData[20].ToString());
            ucTeethButton_B_33.mfnSetSelect(astrData[21].ToString());
            ucTeethButton_B_32.mfnSetSelect(astrData[22].ToString());
            ucTeethButton_B_31.mfnSetSelect(astrData[23].ToString());

            ucTeethButton_B_41.mfnSetSelect(astrData[24].ToString());
            ucTeethButton_B_42.mfnSetSelect(astrData[25].ToString());
            ucTeethButton_B_43.mfnSetSelect(astrData[26].ToString());
            ucTeethButton_B_44.mfnSetSelect(astrData[27].ToString());
            ucTeethButton_B_45.mfnSetSelect(astrData[28].ToString());
            ucTeethButton_B_46.mfnSetSelect(astrData[29].ToString());
            ucTeethButton_B_47.mfnSetSelect(astrData[30].ToString());
            ucTeethButton_B_48.mfnSetSelect(astrData[31].ToString());
        }

        /// <summary>
        /// Parameterless delegate for this control's own click notification. Subscribers are told
        /// that some tooth was clicked, but not which one.
        /// </summary>
        public delegate void KEventHandle();
        public event KEventHandle DTClicked;

        /// <summary>
        /// Receives DTClicked from every one of the 32 buttons, as wired in InitializeComponent,
        /// and forwards it.
        /// </summary>
        void ucTeethButton_DTClicked()
        {
            mfnClicked();
        }

        private void mfnClicked()
        {
            // Raises the event only when there is at least one subscriber; with none, a tooth
            // click has no effect outside this control.
            if (DTClicked != null)
                DTClicked();
        }

    }
}
