/*
 * Turns the chart rows held in txPerios into one encoded text value per tooth, then writes each
 * value through _dbTxPerio. SaveDetail first picks fixed rows out of txPerios by Part, SubPart and
 * either Gubun or Sort. Then, for every tooth button whose Tag carries "U" or "B", it fills a 3×32
 * table with the tooth number, the encoded data and a "Y" flag read from UnSelectValues. A second
 * pass sends each filled column as an "UP" call with @iSeq when keyValues already holds that tooth
 * number, or as an "IP" call otherwise. Every call is tied to MasterKey and the logged-in user,
 * and the first negative return stops the save with false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace iProCloud.TX
{
    public partial class CreatePerioChart : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns true when every filled tooth column was written, including when no button Tag
        /// matched and nothing was sent, and false on the first negative return. It reads txPerios,
        /// the sixteen button Tags, rdoAdult, UnSelectValues, keyValues and MasterKey, so all of
        /// them must be set before it runs.
        /// </summary>
        private bool SaveDetail()
        {
            #region ※ 치아 등록 ※
            // Row 0 holds the tooth number, row 1 the encoded data and row 2 the "Y" flag. Columns
            // 0–7 hold teeth 11–18, 8–15 hold 21–28, 16–23 hold 31–38 and 24–31 hold 41–48, so
            // tooth 18 lands in column 7 and tooth 36 in column 21. Columns that are never
            // assigned stay null, and the save loop treats them as empty.
            string[,] aTeeth = new string[3, 32];

            // Each lookup ends in First(), which throws InvalidOperationException when txPerios
            // has no matching row, so the method fails before any database call unless all 30 rows
            // exist. If duplicates exist, only the first match is used. The three Part "U" rows
            // (Cold, Hot, Mobility) hold one column per button position, Tooth1 to Tooth16, in the
            // order L8…L1 then R1…R8.
            Model.TXPerio TeethColdT1 = txPerios.Where(t => t.Part == "U" && t.SubPart == "T" && t.Gubun == "Cold").First();
            Model.TXPerio TeethHotT1 = txPerios.Where(t => t.Part == "U" && t.SubPart == "T" && t.Gubun == "Hot").First();
            Model.TXPerio TeethMobilityT1 = txPerios.Where(t => t.Part == "U" && t.SubPart == "T" && t.Gubun == "Mobility").First();
            // These are the same three Gubun rows for Part "B", and they feed the teeth numbered
            // 4x and 3x. The Tooth columns still follow button order, not tooth number: Tooth1 is
            // tooth 48, Tooth8 is 41, Tooth9 is 31 and Tooth16 is 38.
            Model.TXPerio TeethColdT2 = txPerios.Where(t => t.Part == "B" && t.SubPart == "T" && t.Gubun == "Cold").First();
            Model.TXPerio TeethHotT2 = txPerios.Where(t => t.Part == "B" && t.SubPart == "T" && t.Gubun == "Hot").First();
            Model.TXPerio TeethMobilityT2 = txPerios.Where(t => t.Part == "B" && t.SubPart == "T" && t.Gubun == "Mobility").First();

            // Here begin twelve Part "U" rows: SubPart "B" with Sort 1–6, then SubPart "P" with
            // Sort 1–6. The local names do not name teeth. Each row holds one measurement across
            // all sixteen positions, three Perio columns per position, so position k (1–16) reads
            // Perio(3k−2) to Perio(3k). For example, position 2 (tooth 17) reads Perio4–Perio6 and
            // position 16 (tooth 28) reads Perio46–Perio48.
            Model.TXPerio Plaque18 = txPerios.Where(t => t.Part == "U" && t.SubPart == "B" && t.Sort == 1).First();
            Model.TXPerio Plaque17 = txPerios.Where(t => t.Part == "U" && t.SubPart == "B" && t.Sort == 2).First();
            Model.TXPerio Plaque16 = txPerios.Where(t => t.Part == "U" && t.SubPart == "B" && t.Sort == 3).First();
            Model.TXPerio Plaque15 = txPerios.Where(t => t.Part == "U" && t.SubPart == "B" && t.Sort == 4).First();
            Model.TXPerio Plaque14 = txPerios.Where(t => t.Part == "U" && t.SubPart == "B" && t.Sort == 5).First();
            Model.TXPerio Plaque13 = txPerios.Where(t => t.Part == "U" && t.SubPart == "B" && t.Sort == 6).First();
            // The SubPart "P" rows supply the second three values of each group. Sort 6
            // ("Plaque24") completes Plaque, Sort 5 Bleeding, Sort 1 PPD, Sort 3 GER and Sort 2
            // REC. The SubPart "B" partners are Sort 1, 2, 6, 4 and 5 respectively.
            Model.TXPerio Plaque12 = txPerios.Where(t => t.Part == "U" && t.SubPart == "P" && t.Sort == 1).First();
            Model.TXPerio Plaque11 = txPerios.Where(t => t.Part == "U" && t.SubPart == "P" && t.Sort == 2).First();
            Model.TXPerio Plaque21 = txPerios.Where(t => t.Part == "U" && t.SubPart == "P" && t.Sort == 3).First();
            Model.TXPerio Plaque22 = txPerios.Where(t => t.Part == "U" && t.SubPart == "P" && t.Sort == 4).First();
            Model.TXPerio Plaque23 = txPerios.Where(t => t.Part == "U" && t.SubPart == "P" && t.Sort == 5).First();
            Model.TXPerio Plaque24 = txPerios.Where(t => t.Part == "U" && t.SubPart == "P" && t.Sort == 6).First();

            // These are the Part "B" counterparts of the twelve rows above: SubPart "B" with Sort
            // 1–6 here and SubPart "L" with Sort 1–6 below. They serve the 4x and 3x teeth with
            // the same spacing of three Perio columns per button position.
            Model.TXPerio Plaque48 = txPerios.Where(t => t.Part == "B" && t.SubPart == "B" && t.Sort == 1).First();
            Model.TXPerio Plaque47 = txPerios.Where(t => t.Part == "B" && t.SubPart == "B" && t.Sort == 2).First();
            Model.TXPerio Plaque46 = txPerios.Where(t => t.Part == "B" && t.SubPart == "B" && t.Sort == 3).First();
            Model.TXPerio Plaque45 = txPerios.Where(t => t.Part == "B" && t.SubPart == "B" && t.Sort == 4).First();
            Model.TXPerio Plaque44 = txPerios.Where(t => t.Part == "B" && t.SubPart == "B" && t.Sort == 5).First();
            Model.TXPerio Plaque43 = txPerios.Where(t => t.Part == "B" && t.SubPart == "B" && t.Sort == 6).First();
            // For Part "B", the SubPart "L" rows fill the place the "P" rows fill for Part "U".
            // Sort 6 ("Plaque34") completes Plaque, Sort 5 Bleeding, Sort 1 PPD, Sort 3 GER and
            // Sort 2 REC.
            Model.TXPerio Plaque42 = txPerios.Where(t => t.Part == "B" && t.SubPart == "L" && t.Sort == 1).First();
            Model.TXPerio Plaque41 = txPerios.Where(t => t.Part == "B" && t.SubPart == "L" && t.Sort == 2).First();
            Model.TXPerio Plaque31 = txPerios.Where(t => t.Part == "B" && t.SubPart == "L" && t.Sort == 3).First();
            Model.TXPerio Plaque32 = txPerios.Where(t => t.Part == "B" && t.SubPart == "L" && t.Sort == 4).First();
            Model.TXPerio Plaque33 = txPerios.Where(t => t.Part == "B" && t.SubPart == "L" && t.Sort == 5).First();
            Model.TXPerio Plaque34 = txPerios.Where(t => t.Part == "B" && t.SubPart == "L" && t.Sort == 6).First();

            // Tag.ToString() needs a non-null Tag on every button. A Tag containing "U" fills the
            // 1x/2x column; the same button is tested again for "B" further down, so a Tag with
            // both letters fills two columns (L8 gives both 18 and 48). Contains is
            // case-sensitive, so a lowercase "u" matches nothing.
            if (cbtnL8.Tag.ToString().Contains("U"))
            {
                // Positions 6–8 keep their number whatever rdoAdult says; only positions 1–5
                // switch numbers below.
                aTeeth[0, 7] = "18";
                // The layout is "Cold@v$HOT@v$Mobility@v", then "|", then six groups of the form
                // "Name@a,b,c,d,e,f$" in the order Plaque, Bleeding, PPD, GER, REC, CAL. For
                // position 1 the first three values come from Tooth1 and Perio1–Perio3; Plaque,
                // for instance, is Sort 1 "B" Perio1–3 followed by Sort 6 "P" Perio1–3. Null
                // fields concatenate as empty text, giving e.g. "Cold@$HOT@…".
                aTeeth[1, 7] = "Cold@" + TeethColdT1.Tooth1 + "$HOT@" + TeethHotT1.Tooth1 + "$Mobility@" + TeethMobilityT1.Tooth1 + "|Plaque@" + Plaque18.Perio1 + "," + Plaque18.Perio2 + "," + Plaque18.Perio3 + "," + Plaque24.Perio1 + "," + Plaque24.Perio2 + "," + Plaque24.Perio3 + "$Bleeding@" + Plaque17.Perio1 + "," + Plaque17.Perio2 + "," + Plaque17.Perio3 + "," + Plaque23.Perio1 + "," + Plaque23.Perio2 + "," + Plaque23.Perio3 + "$PPD@" + Plaque13.Perio1 + "," + Plaque13.Perio2 + "," + Plaque13.Perio3 + "," + Plaque12.Perio1 + "," + Plaque12.Perio2 + "," + Plaque12.Perio3 + "$GER@" + Plaque15.Perio1 + "," + Plaque15.Perio2 + "," + Plaque15.Perio3 + "," + Plaque21.Perio1 + "," + Plaque21.Perio2 + "," + Plaque21.Perio3 + "$REC@" + Plaque14.Perio1 + "," + Plaque14.Perio2 + "," + Plaque14.Perio3 + "," + Plaque11.Perio1 + "," + Plaque11.Perio2 + "," + Plaque11.Perio3 + "$CAL@" + Plaque16.Perio1 + "," + Plaque16.Perio2 + "," + Plaque16.Perio3 + "," + Plaque22.Perio1 + "," + Plaque22.Perio2 + "," + Plaque11.Perio3 + "$";
                // UnSelectValues is keyed by tooth-number text. A hit stores "Y", which is later
                // sent as @iSelectOption; a miss leaves row 2 null.
                if (this.UnSelectValues.ContainsKey("18"))
                    aTeeth[2, 7] = "Y";
            }


            // Button L7 gives tooth 17 in column 6. It reads Tooth2 from the Cold/Hot/Mobility
            // rows and Perio4–Perio6 from every measurement row.
            if (cbtnL7.Tag.ToString().Contains("U"))
            {
                aTeeth[0, 6] = "17";
                aTeeth[1, 6] = "Cold@" + TeethColdT1.Tooth2 + "$HOT@" + TeethHotT1.Tooth2 + "$Mobility@" + TeethMobilityT1.Tooth2 + "|Plaque@" + Plaque18.Perio4 + "," + Plaque18.Perio5 + "," + Plaque18.Perio6 + "," + Plaque24.Perio4 + "," + Plaque24.Perio5 + "," + Plaque24.Perio6 + "$Bleeding@" + Plaque17.Perio4 + "," + Plaque17.Perio5 + "," + Plaque17.Perio6 + "," + Plaque23.Perio4 + "," + Plaque23.Perio5 + "," + Plaque23.Perio6 + "$PPD@" + Plaque13.Perio4 + "," + Plaque13.Perio5 + "," + Plaque13.Perio6 + "," + Plaque12.Perio4 + "," + Plaque12.Perio5 + "," + Plaque12.Perio6 + "$GER@" + Plaque15.Perio4 + "," + Plaque15.Perio5 + "," + Plaque15.Perio6 + "," + Plaque21.Perio4 + "," + Plaque21.Perio5 + "," + Plaque21.Perio6 + "$REC@" + Plaque14.Perio4 + "," + Plaque14.Perio5 + "," + Plaque14.Perio6 + "," + Plaque11.Perio4 + "," + Plaque11.Perio5 + "," + Plaque11.Perio6 + "$CAL@" + Plaque16.Perio4 + "," + Plaque16.Perio5 + "," + Plaque16.Perio6 + "," + Plaque22.Perio4 + "," + Plaque22.Perio5 + "," + Plaque11.Perio6 + "$";
                if (this.UnSelectValues.ContainsKey("17"))
                    aTeeth[2, 6] = "Y";
            }


            // Button L6 gives tooth 16 in column 5, built from Tooth3 and Perio7–Perio9. It is the
            // last left-side position with a fixed number.
            if (cbtnL6.Tag.ToString().Contains("U"))
            {
                aTeeth[0, 5] = "16";
                aTeeth[1, 5] = "Cold@" + TeethColdT1.Tooth3 + "$HOT@" + TeethHotT1.Tooth3 + "$Mobility@" + TeethMobilityT1.Tooth3 + "|Plaque@" + Plaque18.Perio7 + "," + Plaque18.Perio8 + "," + Plaque18.Perio9 + "," + Plaque24.Perio7 + "," + Plaque24.Perio8 + "," + Plaque24.Perio9 + "$Bleeding@" + Plaque17.Perio7 + "," + Plaque17.Perio8 + "," + Plaque17.Perio9 + "," + Plaque23.Perio7 + "," + Plaque23.Perio8 + "," + Plaque23.Perio9 + "$PPD@" + Plaque13.Perio7 + "," + Plaque13.Perio8 + "," + Plaque13.Perio9 + "," + Plaque12.Perio7 + "," + Plaque12.Perio8 + "," + Plaque12.Perio9 + "$GER@" + Plaque15.Perio7 + "," + Plaque15.Perio8 + "," + Plaque15.Perio9 + "," + Plaque21.Perio7 + "," + Plaque21.Perio8 + "," + Plaque21.Perio9 + "$REC@" + Plaque14.Perio7 + "," + Plaque14.Perio8 + "," + Plaque14.Perio9 + "," + Plaque11.Perio7 + "," + Plaque11.Perio8 + "," + Plaque11.Perio9 + "$CAL@" + Plaque16.Perio7 + "," + Plaque16.Perio8 + "," + Plaque16.Perio9 + "," + Plaque22.Perio7 + "," + Plaque22.Perio8 + "," + Plaque11.Perio9 + "$";
                if (this.UnSelectValues.ContainsKey("16"))
                    aTeeth[2, 5] = "Y";
            }


            // Button L5 gives column 4, built from Tooth4 and Perio10–Perio12. It is the first
            // position whose number depends on rdoAdult.
            if (cbtnL5.Tag.ToString().Contains("U"))
            {
                // In the two-digit FDI notation these numbers follow, 5x–8x mark primary teeth,
                // and those only exist for positions 1–5. With rdoAdult unchecked, this column is
                // stored as "55" instead of "15".
                aTeeth[0, 4] = this.rdoAdult.Checked ? "15" : "55";
                aTeeth[1, 4] = "Cold@" + TeethColdT1.Tooth4 + "$HOT@" + TeethHotT1.Tooth4 + "$Mobility@" + TeethMobilityT1.Tooth4 + "|Plaque@" + Plaque18.Perio10 + "," + Plaque18.Perio11 + "," + Plaque18.Perio12 + "," + Plaque24.Perio10 + "," + Plaque24.Perio11 + "," + Plaque24.Perio12 + "$Bleeding@" + Plaque17.Perio10 + "," + Plaque17.Perio11 + "," + Plaque17.Perio12 + "," + Plaque23.Perio10 + "," + Plaque23.Perio11 + "," + Plaque23.Perio12 + "$PPD@" + Plaque13.Perio10 + "," + Plaque13.Perio11 + "," + Plaque13.Perio12 + "," + Plaque12.Perio10 + "," + Plaque12.Perio11 + "," + Plaque12.Perio12 + "$GER@" + Plaque15.Perio10 + "," + Plaque15.Perio11 + "," + Plaque15.Perio12 + "," + Plaque21.Perio10 + "," + Plaque21.Perio11 + "," + Plaque21.Perio12 + "$REC@" + Plaque14.Perio10 + "," + Plaque14.Perio11 + "," + Plaque14.Perio12 + "," + Plaque11.Perio10 + "," + Plaque11.Perio11 + "," + Plaque11.Perio12 + "$CAL@" + Plaque16.Perio10 + "," + Plaque16.Perio11 + "," + Plaque16.Perio12 + "," + Plaque22.Perio10 + "," + Plaque22.Perio11 + "," + Plaque11.Perio12 + "$";
                if (this.UnSelectValues.ContainsKey("15"))
                    aTeeth[2, 4] = "Y";
            }


            // Button L4 gives column 3, stored as "14", or "54" when rdoAdult is unchecked. It
            // reads Tooth5 and Perio13–Perio15.
            if (cbtnL4.Tag.ToString().Contains("U"))
            {
                aTeeth[0, 3] = this.rdoAdult.Checked ? "14" : "54";
                aTeeth[1, 3] = "Cold@" + TeethColdT1.Tooth5 + "$HOT@" + TeethHotT1.Tooth5 + "$Mobility@" + TeethMobilityT1.Tooth5 + "|Plaque@" + Plaque18.Perio13 + "," + Plaque18.Perio14 + "," + Plaque18.Perio15 + "," + Plaque24.Perio13 + "," + Plaque24.Perio14 + "," + Plaque24.Perio15 + "$Bleeding@" + Plaque17.Perio13 + "," + Plaque17.Perio14 + "," + Plaque17.Perio15 + "," + Plaque23.Perio13 + "," + Plaque23.Perio14 + "," + Plaque23.Perio15 + "$PPD@" + Plaque13.Perio13 + "," + Plaque13.Perio14 + "," + Plaque13.Perio15 + "," + Plaque12.Perio13 + "," + Plaque12.Perio14 + "," + Plaque12.Perio15 + "$GER@" + Plaque15.Perio13 + "," + Plaque15.Perio14 + "," + Plaque15.Perio15 + "," + Plaque21.Perio13 + "," + Plaque21.Perio14 + "," + Plaque21.Perio15 + "$REC@" + Plaque14.Perio13 + "," + Plaque14.Perio14 + "," + Plaque14.Perio15 + "," + Plaque11.Perio13 + "," + Plaque11.Perio14 + "," + Plaque11.Perio15 + "$CAL@" + Plaque16.Perio13 + "," + Plaque16.Perio14 + "," + Plaque16.Perio15 + "," + Plaque22.Perio13 + "," + Plaque22.Perio14 + "," + Plaque11.Perio15 + "$";
                if (this.UnSelectValues.ContainsKey("14"))
                    aTeeth[2, 3] = "Y";
            }


            // Button L3 gives column 2, stored as "13" or "53". It reads Tooth6 and
            // Perio16–Perio18.
            if (cbtnL3.Tag.ToString().Contains("U"))
            {
                aTeeth[0, 2] = this.rdoAdult.Checked ? "13" : "53";
                aTeeth[1, 2] = "Cold@" + TeethColdT1.Tooth6 + "$HOT@" + TeethHotT1.Tooth6 + "$Mobility@" + TeethMobilityT1.Tooth6 + "|Plaque@" + Plaque18.Perio16 + "," + Plaque18.Perio17 + "," + Plaque18.Perio18 + "," + Plaque24.Perio16 + "," + Plaque24.Perio17 + "," + Plaque24.Perio18 + "$Bleeding@" + Plaque17.Perio16 + "," + Plaque17.Perio17 + "," + Plaque17.Perio18 + "," + Plaque23.Perio16 + "," + Plaque23.Perio17 + "," + Plaque23.Perio18 + "$PPD@" + Plaque13.Perio16 + "," + Plaque13.Perio17 + "," + Plaque13.Perio18 + "," + Plaque12.Perio16 + "," + Plaque12.Perio17 + "," + Plaque12.Perio18 + "$GER@" + Plaque15.Perio16 + "," + Plaque15.Perio17 + "," + Plaque15.Perio18 + "," + Plaque21.Perio16 + "," + Plaque21.Perio17 + "," + Plaque21.Perio18 + "$REC@" + Plaque14.Perio16 + "," + Plaque14.Perio17 + "," + Plaque14.Perio18 + "," + Plaque11.Perio16 + "," + Plaque11.Perio17 + "," + Plaque11.Perio18 + "$CAL@" + Plaque16.Perio16 + "," + Plaque16.Perio17 + "," + Plaque16.Perio18 + "," + Plaque22.Perio16 + "," + Plaque22.Perio17 + "," + Plaque11.Perio18 + "$";
                if (this.UnSelectValues.ContainsKey("13"))
                    aTeeth[2, 2] = "Y";
            }


            // Button L2 gives column 1, stored as "12" or "52". It reads Tooth7 and
            // Perio19–Perio21.
            if (cbtnL2.Tag.ToString().Contains("U"))
            {
                aTeeth[0, 1] = this.rdoAdult.Checked ? "12" : "52";
                aTeeth[1, 1] = "Cold@" + TeethColdT1.Tooth7 + "$HOT@" + TeethHotT1.Tooth7 + "$Mobility@" + TeethMobilityT1.Tooth7 + "|Plaque@" + Plaque18.Perio19 + "," + Plaque18.Perio20 + "," + Plaque18.Perio21 + "," + Plaque24.Perio19 + "," + Plaque24.Perio20 + "," + Plaque24.Perio21 + "$Bleeding@" + Plaque17.Perio19 + "," + Plaque17.Perio20 + "," + Plaque17.Perio21 + "," + Plaque23.Perio19 + "," + Plaque23.Perio20 + "," + Plaque23.Perio21 + "$PPD@" + Plaque13.Perio19 + "," + Plaque13.Perio20 + "," + Plaque13.Perio21 + "," + Plaque12.Perio19 + "," + Plaque12.Perio20 + "," + Plaque12.Perio21 + "$GER@" + Plaque15.Perio19 + "," + Plaque15.Perio20 + "," + Plaque15.Perio21 + "," + Plaque21.Perio19 + "," + Plaque21.Perio20 + "," + Plaque21.Perio21 + "$REC@" + Plaque14.Perio19 + "," + Plaque14.Perio20 + "," + Plaque14.Perio21 + "," + Plaque11.Perio19 + "," + Plaque11.Perio20 + "," + Plaque11.Perio21 + "$CAL@" + Plaque16.Perio19 + "," + Plaque16.Perio20 + "," + Plaque16.Perio21 + "," + Plaque22.Perio19 + "," + Plaque22.Perio20 + "," + Plaque11.Perio21 + "$";
                if (this.UnSelectValues.ContainsKey("12"))
                    aTeeth[2, 1] = "Y";
            }


            // Button L1 gives column 0, stored as "11" or "51". It reads Tooth8 and
            // Perio22–Perio24, the middle of the 48 Perio columns.
            if (cbtnL1.Tag.ToString().Contains("U"))
            {
                aTeeth[0, 0] = this.rdoAdult.Checked ? "11" : "51";
                aTeeth[1, 0] = "Cold@" + TeethColdT1.Tooth8 + "$HOT@" + TeethHotT1.Tooth8 + "$Mobility@" + TeethMobilityT1.Tooth8 + "|Plaque@" + Plaque18.Perio22 + "," + Plaque18.Perio23 + "," + Plaque18.Perio24 + "," + Plaque24.Perio22 + "," + Plaque24.Perio23 + "," + Plaque24.Perio24 + "$Bleeding@" + Plaque17.Perio22 + "," + Plaque17.Perio23 + "," + Plaque17.Perio24 + "," + Plaque23.Perio22 + "," + Plaque23.Perio23 + "," + Plaque23.Perio24 + "$PPD@" + Plaque13.Perio22 + "," + Plaque13.Perio23 + "," + Plaque13.Perio24 + "," + Plaque12.Perio22 + "," + Plaque12.Perio23 + "," + Plaque12.Perio24 + "$GER@" + Plaque15.Perio22 + "," + Plaque15.Perio23 + "," + Plaque15.Perio24 + "," + Plaque21.Perio22 + "," + Plaque21.Perio23 + "," + Plaque21.Perio24 + "$REC@" + Plaque14.Perio22 + "," + Plaque14.Perio23 + "," + Plaque14.Perio24 + "," + Plaque11.Perio22 + "," + Plaque11.Perio23 + "," + Plaque11.Perio24 + "$CAL@" + Plaque16.Perio22 + "," + Plaque16.Perio23 + "," + Plaque16.Perio24 + "," + Plaque22.Perio22 + "," + Plaque22.Perio23 + "," + Plaque11.Perio24 + "$";
                if (this.UnSelectValues.ContainsKey("11"))
                    aTeeth[2, 0] = "Y";
            }


            // Right-side buttons fill columns upward from 8, while the left side filled 7 down to
            // 0. R1 gives column 8, stored as "21" or "61", built from Tooth9 and Perio25–Perio27.
            if (cbtnR1.Tag.ToString().Contains("U"))
            {
                aTeeth[0, 8] = this.rdoAdult.Checked ? "21" : "61";
                aTeeth[1, 8] = "Cold@" + TeethColdT1.Tooth9 + "$HOT@" + TeethHotT1.Tooth9 + "$Mobility@" + TeethMobilityT1.Tooth9 + "|Plaque@" + Plaque18.Perio25 + "," + Plaque18.Perio26 + "," + Plaque18.Perio27 + "," + Plaque24.Perio25 + "," + Plaque24.Perio26 + "," + Plaque24.Perio27 + "$Bleeding@" + Plaque17.Perio25 + "," + Plaque17.Perio26 + "," + Plaque17.Perio27 + "," + Plaque23.Perio25 + "," + Plaque23.Perio26 + "," + Plaque23.Perio27 + "$PPD@" + Plaque13.Perio25 + "," + Plaque13.Perio26 + "," + Plaque13.Perio27 + "," + Plaque12.Perio25 + "," + Plaque12.Perio26 + "," + Plaque12.Perio27 + "$GER@" + Plaque15.Perio25 + "," + Plaque15.Perio26 + "," + Plaque15.Perio27 + "," + Plaque21.Perio25 + "," + Plaque21.Perio26 + "," + Plaque21.Perio27 + "$REC@" + Plaque14.Perio25 + "," + Plaque14.Perio26 + "," + Plaque14.Perio27 + "," + Plaque11.Perio25 + "," + Plaque11.Perio26 + "," + Plaque11.Perio27 + "$CAL@" + Plaque16.Perio25 + "," + Plaque16.Perio26 + "," + Plaque16.Perio27 + "," + Plaque22.Perio25 + "," + Plaque22.Perio26 + "," + Plaque11.Perio27 + "$";
                if (this.UnSelectValues.ContainsKey("21"))
                    aTeeth[2, 8] = "Y";
            }


            // Button R2 gives column 9, stored as "22" or "62". It reads Tooth10 and
            // Perio28–Perio30.
            if (cbtnR2.Tag.ToString().Contains("U"))
            {
                aTeeth[0, 9] = this.rdoAdult.Checked ? "22" : "62";
                aTeeth[1, 9] = "Cold@" + TeethColdT1.Tooth10 + "$HOT@" + TeethHotT1.Tooth10 + "$Mobility@" + TeethMobilityT1.Tooth10 + "|Plaque@" + Plaque18.Perio28 + "," + Plaque18.Perio29 + "," + Plaque18.Perio30 + "," + Plaque24.Perio28 + "," + Plaque24.Perio29 + "," + Plaque24.Perio30 + "$Bleeding@" + Plaque17.Perio28 + "," + Plaque17.Perio29 + "," + Plaque17.Perio30 + "," + Plaque23.Perio28 + "," + Plaque23.Perio29 + "," + Plaque23.Perio30 + "$PPD@" + Plaque13.Perio28 + "," + Plaque13.Perio29 + "," + Plaque13.Perio30 + "," + Plaque12.Perio28 + "," + Plaque12.Perio29 + "," + Plaque12.Perio30 + "$GER@" + Plaque15.Perio28 + "," + Plaque15.Perio29 + "," + Plaque15.Perio30 + "," + Plaque21.Perio28 + "," + Plaque21.Perio29 + "," + Plaque21.Perio30 + "$REC@" + Plaque14.Perio28 + "," + Plaque14.Perio29 + "," + Plaque14.Perio30 + "," + Plaque11.Perio28 + "," + Plaque11.Perio29 + "," + Plaque11.Perio30 + "$CAL@" + Plaque16.Perio28 + "," + Plaque16.Perio29 + "," + Plaque16.Perio30 + "," + Plaque22.Perio28 + "," + Plaque22.Perio29 + "," + Plaque11.Perio30 + "$";
                if (this.UnSelectValues.ContainsKey("22"))
                    aTeeth[2, 9] = "Y";
            }


            // Button R3 gives column 10, stored as "23" or "63". It reads Tooth11 and
            // Perio31–Perio33.
            if (cbtnR3.Tag.ToString().Contains("U"))
            {
                aTeeth[0, 10] = this.rdoAdult.Checked ? "23" : "63";
                aTeeth[1, 10] = "Cold@" + TeethColdT1.Tooth11 + "$HOT@" + TeethHotT1.Tooth11 + "$Mobility@" + TeethMobilityT1.Tooth11 + "|Plaque@" + Plaque18.Perio31 + "," + Plaque18.Perio32 + "," + Plaque18.Perio33 + "," + Plaque24.Perio31 + "," + Plaque24.Perio32 + "," + Plaque24.Perio33 + "$Bleeding@" + Plaque17.Perio31 + "," + Plaque17.Perio32 + "," + Plaque17.Perio33 + "," + Plaque23.Perio31 + "," + Plaque23.Perio32 + "," + Plaque23.Perio33 + "$PPD@" + Plaque13.Perio31 + "," + Plaque13.Perio32 + "," + Plaque13.Perio33 + "," + Plaque12.Perio31 + "," + Plaque12.Perio32 + "," + Plaque12.Perio33 + "$GER@" + Plaque15.Perio31 + "," + Plaque15.Perio32 + "," + Plaque15.Perio33 + "," + Plaque21.Perio31 + "," + Plaque21.Perio32 + "," + Plaque21.Perio33 + "$REC@" + Plaque14.Perio31 + "," + Plaque14.Perio32 + "," + Plaque14.Perio33 + "," + Plaque11.Perio31 + "," + Plaque11.Perio32 + "," + Plaque11.Perio33 + "$CAL@" + Plaque16.Perio31 + "," + Plaque16.Perio32 + "," + Plaque16.Perio33 + "," + Plaque22.Perio31 + "," + Plaque22.Perio32 + "," + Plaque11.Perio33 + "$";
                if (this.UnSelectValues.ContainsKey("23"))
                    aTeeth[2, 10] = "Y";
            }


            // Button R4 gives column 11, stored as "24" or "64". It reads Tooth12 and
            // Perio34–Perio36.
            if (cbtnR4.Tag.ToString().Contains("U"))
            {
                aTeeth[0, 11] = this.rdoAdult.Checked ? "24" : "64";
                aTeeth[1, 11] = "Cold@" + TeethColdT1.Tooth12 + "$HOT@" + TeethHotT1.Tooth12 + "$Mobility@" + TeethMobilityT1.Tooth12 + "|Plaque@" + Plaque18.Perio34 + "," + Plaque18.Perio35 + "," + Plaque18.Perio36 + "," + Plaque24.Perio34 + "," + Plaque24.Perio35 + "," + Plaque24.Perio36 + "$Bleeding@" + Plaque17.Perio34 + "," + Plaque17.Perio35 + "," + Plaque17.Perio36 + "," + Plaque23.Perio34 + "," + Plaque23.Perio35 + "," + Plaque23.Perio36 + "$PPD@" + Plaque13.Perio34 + "," + Plaque13.Perio35 + "," + Plaque13.Perio36 + "," + Plaque12.Perio34 + "," + Plaque12.Perio35 + "," + Plaque12.Perio36 + "$GER@" + Plaque15.Perio34 + "," + Plaque15.Perio35 + "," + Plaque15.Perio36 + "," + Plaque21.Perio34 + "," + Plaque21.Perio35 + "," + Plaque21.Perio36 + "$REC@" + Plaque14.Perio34 + "," + Plaque14.Perio35 + "," + Plaque14.Perio36 + "," + Plaque11.Perio34 + "," + Plaque11.Perio35 + "," + Plaque11.Perio36 + "$CAL@" + Plaque16.Perio34 + "," + Plaque16.Perio35 + "," + Plaque16.Perio36 + "," + Plaque22.Perio34 + "," + Plaque22.Perio35 + "," + Plaque11.Perio36 + "$";
                if (this.UnSelectValues.ContainsKey("24"))
                    aTeeth[2, 11] = "Y";
            }


            // Button R5 gives column 12, stored as "25" or "65". It reads Tooth13 and
            // Perio37–Perio39, the last position that follows rdoAdult.
            if (cbtnR5.Tag.ToString().Contains("U"))
            {
                aTeeth[0, 12] = this.rdoAdult.Checked ? "25" : "65";
                aTeeth[1, 12] = "Cold@" + TeethColdT1.Tooth13 + "$HOT@" + TeethHotT1.Tooth13 + "$Mobility@" + TeethMobilityT1.Tooth13 + "|Plaque@" + Plaque18.Perio37 + "," + Plaque18.Perio38 + "," + Plaque18.Perio39 + "," + Plaque24.Perio37 + "," + Plaque24.Perio38 + "," + Plaque24.Perio39 + "$Bleeding@" + Plaque17.Perio37 + "," + Plaque17.Perio38 + "," + Plaque17.Perio39 + "," + Plaque23.Perio37 + "," + Plaque23.Perio38 + "," + Plaque23.Perio39 + "$PPD@" + Plaque13.Perio37 + "," + Plaque13.Perio38 + "," + Plaque13.Perio39 + "," + Plaque12.Perio37 + "," + Plaque12.Perio38 + "," + Plaque12.Perio39 + "$GER@" + Plaque15.Perio37 + "," + Plaque15.Perio38 + "," + Plaque15.Perio39 + "," + Plaque21.Perio37 + "," + Plaque21.Perio38 + "," + Plaque21.Perio39 + "$REC@" + Plaque14.Perio37 + "," + Plaque14.Perio38 + "," + Plaque14.Perio39 + "," + Plaque11.Perio37 + "," + Plaque11.Perio38 + "," + Plaque11.Perio39 + "$CAL@" + Plaque16.Perio37 + "," + Plaque16.Perio38 + "," + Plaque16.Perio39 + "," + Plaque22.Perio37 + "," + Plaque22.Perio38 + "," + Plaque11.Perio39 + "$";
                if (this.UnSelectValues.ContainsKey("25"))
                    aTeeth[2, 12] = "Y";
            }


            // Button R6 gives column 13 with the fixed number "26". It reads Tooth14 and
            // Perio40–Perio42.
            if (cbtnR6.Tag.ToString().Contains("U"))
            {
                aTeeth[0, 13] = "26";
                aTeeth[1, 13] = "Cold@" + TeethColdT1.Tooth14 + "$HOT@" + TeethHotT1.Tooth14 + "$Mobility@" + TeethMobilityT1.Tooth14 + "|Plaque@" + Plaque18.Perio40 + "," + Plaque18.Perio41 + "," + Plaque18.Perio42 + "," + Plaque24.Perio40 + "," + Plaque24.Perio41 + "," + Plaque24.Perio42 + "$Bleeding@" + Plaque17.Perio40 + "," + Plaque17.Perio41 + "," + Plaque17.Perio42 + "," + Plaque23.Perio40 + "," + Plaque23.Perio41 + "," + Plaque23.Perio42 + "$PPD@" + Plaque13.Perio40 + "," + Plaque13.Perio41 + "," + Plaque13.Perio42 + "," + Plaque12.Perio40 + "," + Plaque12.Perio41 + "," + Plaque12.Perio42 + "$GER@" + Plaque15.Perio40 + "," + Plaque15.Perio41 + "," + Plaque15.Perio42 + "," + Plaque21.Perio40 + "," + Plaque21.Perio41 + "," + Plaque21.Perio42 + "$REC@" + Plaque14.Perio40 + "," + Plaque14.Perio41 + "," + Plaque14.Perio42 + "," + Plaque11.Perio40 + "," + Plaque11.Perio41 + "," + Plaque11.Perio42 + "$CAL@" + Plaque16.Perio40 + "," + Plaque16.Perio41 + "," + Plaque16.Perio42 + "," + Plaque22.Perio40 + "," + Plaque22.Perio41 + "," + Plaque11.Perio42 + "$";
                if (this.UnSelectValues.ContainsKey("26"))
                    aTeeth[2, 13] = "Y";
            }


            // Button R7 gives column 14 with the fixed number "27". It reads Tooth15 and
            // Perio43–Perio45.
            if (cbtnR7.Tag.ToString().Contains("U"))
            {
                aTeeth[0, 14] = "27";
                aTeeth[1, 14] = "Cold@" + TeethColdT1.Tooth15 + "$HOT@" + TeethHotT1.Tooth15 + "$Mobility@" + TeethMobilityT1.Tooth15 + "|Plaque@" + Plaque18.Perio43 + "," + Plaque18.Perio44 + "," + Plaque18.Perio45 + "," + Plaque24.Perio43 + "," + Plaque24.Perio44 + "," + Plaque24.Perio45 + "$Bleeding@" + Plaque17.Perio43 + "," + Plaque17.Perio44 + "," + Plaque17.Perio45 + "," + Plaque23.Perio43 + "," + Plaque23.Perio44 + "," + Plaque23.Perio45 + "$PPD@" + Plaque13.Perio43 + "," + Plaque13.Perio44 + "," + Plaque13.Perio45 + "," + Plaque12.Perio43 + "," + Plaque12.Perio44 + "," + Plaque12.Perio45 + "$GER@" + Plaque15.Perio43 + "," + Plaque15.Perio44 + "," + Plaque15.Perio45 + "," + Plaque21.Perio43 + "," + Plaque21.Perio44 + "," + Plaque21.Perio45 + "$REC@" + Plaque14.Perio43 + "," + Plaque14.Perio44 + "," + Plaque14.Perio45 + "," + Plaque11.Perio43 + "," + Plaque11.Perio44 + "," + Plaque11.Perio45 + "$CAL@" + Plaque16.Perio43 + "," + Plaque16.Perio44 + "," + Plaque16.Perio45 + "," + Plaque22.Perio43 + "," + Plaque22.Perio44 + "," + Plaque11.Perio45 + "$";
                if (this.UnSelectValues.ContainsKey("27"))
                    aTeeth[2, 14] = "Y";
            }


            // Button R8 gives column 15 with the fixed number "28". It reads Tooth16 and
            // Perio46–Perio48, the last columns of each Part "U" row.
            if (cbtnR8.Tag.ToString().Contains("U"))
            {
                aTeeth[0, 15] = "28";
                aTeeth[1, 15] = "Cold@" + TeethColdT1.Tooth16 + "$HOT@" + TeethHotT1.Tooth16 + "$Mobility@" + TeethMobilityT1.Tooth16 + "|Plaque@" + Plaque18.Perio46 + "," + Plaque18.Perio47 + "," + Plaque18.Perio48 + "," + Plaque24.Perio46 + "," + Plaque24.Perio47 + "," + Plaque24.Perio48 + "$Bleeding@" + Plaque17.Perio46 + "," + Plaque17.Perio47 + "," + Plaque17.Perio48 + "," + Plaque23.Perio46 + "," + Plaque23.Perio47 + "," + Plaque23.Perio48 + "$PPD@" + Plaque13.Perio46 + "," + Plaque13.Perio47 + "," + Plaque13.Perio48 + "," + Plaque12.Perio46 + "," + Plaque12.Perio47 + "," + Plaque12.Perio48 + "$GER@" + Plaque15.Perio46 + "," + Plaque15.Perio47 + "," + Plaque15.Perio48 + "," + Plaque21.Perio46 + "," + Plaque21.Perio47 + "," + Plaque21.Perio48 + "$REC@" + Plaque14.Perio46 + "," + Plaque14.Perio47 + "," + Plaque14.Perio48 + "," + Plaque11.Perio46 + "," + Plaque11.Perio47 + "," + Plaque11.Perio48 + "$CAL@" + Plaque16.Perio46 + "," + Plaque16.Perio47 + "," + Plaque16.Perio48 + "," + Plaque22.Perio46 + "," + Plaque22.Perio47 + "," + Plaque11.Perio48 + "$";
                if (this.UnSelectValues.ContainsKey("28"))
                    aTeeth[2, 15] = "Y";
            }


            // From here the same sixteen buttons are tested for "B" and read the Part "B" rows
            // (TeethColdT2 etc., Plaque48…Plaque34). Button L8 gives tooth 48 in the last column,
            // 31, built from Tooth1 and Perio1–Perio3.
            if (cbtnL8.Tag.ToString().Contains("B"))
            {
                aTeeth[0, 31] = "48";
                // This has the same layout as the 1x/2x strings. The first three values of each
                // group come from a SubPart "B" row and the second three from a SubPart "L" row,
                // e.g. Plaque is Sort 1 "B" then Sort 6 "L".
                aTeeth[1, 31] = "Cold@" + TeethColdT2.Tooth1 + "$HOT@" + TeethHotT2.Tooth1 + "$Mobility@" + TeethMobilityT2.Tooth1 + "|Plaque@" + Plaque48.Perio1 + "," + Plaque48.Perio2 + "," + Plaque48.Perio3 + "," + Plaque34.Perio1 + "," + Plaque34.Perio2 + "," + Plaque34.Perio3 + "$Bleeding@" + Plaque47.Perio1 + "," + Plaque47.Perio2 + "," + Plaque47.Perio3 + "," + Plaque33.Perio1 + "," + Plaque33.Perio2 + "," + Plaque33.Perio3 + "$PPD@" + Plaque43.Perio1 + "," + Plaque43.Perio2 + "," + Plaque43.Perio3 + "," + Plaque42.Perio1 + "," + Plaque42.Perio2 + "," + Plaque42.Perio3 + "$GER@" + Plaque45.Perio1 + "," + Plaque45.Perio2 + "," + Plaque45.Perio3 + "," + Plaque31.Perio1 + "," + Plaque31.Perio2 + "," + Plaque31.Perio3 + "$REC@" + Plaque44.Perio1 + "," + Plaque44.Perio2 + "," + Plaque44.Perio3 + "," + Plaque41.Perio1 + "," + Plaque41.Perio2 + "," + Plaque41.Perio3 + "$CAL@" + Plaque46.Perio1 + "," + Plaque46.Perio2 + "," + Plaque46.Perio3 + "," + Plaque32.Perio1 + "," + Plaque32.Perio2 + "," + Plaque41.Perio3 + "$";
                // Lower flags are looked up by the same tooth-number text, here "48", and land in
                // row 2 of column 31.
                if (this.UnSelectValues.ContainsKey("48"))
                    aTeeth[2, 31] = "Y";
            }


            // Button L7 gives tooth 47 in column 30, built from Tooth2 and Perio4–Perio6.
            if (cbtnL7.Tag.ToString().Contains("B"))
            {
                aTeeth[0, 30] = "47";
                aTeeth[1, 30] = "Cold@" + TeethColdT2.Tooth2 + "$HOT@" + TeethHotT2.Tooth2 + "$Mobility@" + TeethMobilityT2.Tooth2 + "|Plaque@" + Plaque48.Perio4 + "," + Plaque48.Perio5 + "," + Plaque48.Perio6 + "," + Plaque34.Perio4 + "," + Plaque34.Perio5 + "," + Plaque34.Perio6 + "$Bleeding@" + Plaque47.Perio4 + "," + Plaque47.Perio5 + "," + Plaque47.Perio6 + "," + Plaque33.Perio4 + "," + Plaque33.Perio5 + "," + Plaque33.Perio6 + "$PPD@" + Plaque43.Perio4 + "," + Plaque43.Perio5 + "," + Plaque43.Perio6 + "," + Plaque42.Perio4 + "," + Plaque42.Perio5 + "," + Plaque42.Perio6 + "$GER@" + Plaque45.Perio4 + "," + Plaque45.Perio5 + "," + Plaque45.Perio6 + "," + Plaque31.Perio4 + "," + Plaque31.Perio5 + "," + Plaque31.Perio6 + "$REC@" + Plaque44.Perio4 + "," + Plaque44.Perio5 + "," + Plaque44.Perio6 + "," + Plaque41.Perio4 + "," + Plaque41.Perio5 + "," + Plaque41.Perio6 + "$CAL@" + Plaque46.Perio4 + "," + Plaque46.Perio5 + "," + Plaque46.Perio6 + "," + Plaque32.Perio4 + "," + Plaque32.Perio5 + "," + Plaque41.Perio6 + "$";
                if (this.UnSelectValues.ContainsKey("47"))
                    aTeeth[2, 30] = "Y";
            }


            // Button L6 gives tooth 46 in column 29, built from Tooth3 and Perio7–Perio9.
            if (cbtnL6.Tag.ToString().Contains("B"))
            {
                aTeeth[0, 29] = "46";
                aTeeth[1, 29] = "Cold@" + TeethColdT2.Tooth3 + "$HOT@" + TeethHotT2.Tooth3 + "$Mobility@" + TeethMobilityT2.Tooth3 + "|Plaque@" + Plaque48.Perio7 + "," + Plaque48.Perio8 + "," + Plaque48.Perio9 + "," + Plaque34.Perio7 + "," + Plaque34.Perio8 + "," + Plaque34.Perio9 + "$Bleeding@" + Plaque47.Perio7 + "," + Plaque47.Perio8 + "," + Plaque47.Perio9 + "," + Plaque33.Perio7 + "," + Plaque33.Perio8 + "," + Plaque33.Perio9 + "$PPD@" + Plaque43.Perio7 + "," + Plaque43.Perio8 + "," + Plaque43.Perio9 + "," + Plaque42.Perio7 + "," + Plaque42.Perio8 + "," + Plaque42.Perio9 + "$GER@" + Plaque45.Perio7 + "," + Plaque45.Perio8 + "," + Plaque45.Perio9 + "," + Plaque31.Perio7 + "," + Plaque31.Perio8 + "," + Plaque31.Perio9 + "$REC@" + Plaque44.Perio7 + "," + Plaque44.Perio8 + "," + Plaque44.Perio9 + "," + Plaque41.Perio7 + "," + Plaque41.Perio8 + "," + Plaque41.Perio9 + "$CAL@" + Plaque46.Perio7 + "," + Plaque46.Perio8 + "," + Plaque46.Perio9 + "," + Plaque32.Perio7 + "," + Plaque32.Perio8 + "," + Plaque41.Perio9 + "$";
                if (this.UnSelectValues.ContainsKey("46"))
                    aTeeth[2, 29] = "Y";
            }


            // Button L5 gives column 28, stored as "45", or "85" when rdoAdult is unchecked. It
            // reads Tooth4 and Perio10–Perio12.
            if (cbtnL5.Tag.ToString().Contains("B"))
            {
                aTeeth[0, 28] = this.rdoAdult.Checked ? "45" : "85";
                aTeeth[1, 28] = "Cold@" + TeethColdT2.Tooth4 + "$HOT@" + TeethHotT2.Tooth4 + "$Mobility@" + TeethMobilityT2.Tooth4 + "|Plaque@" + Plaque48.Perio10 + "," + Plaque48.Perio11 + "," + Plaque48.Perio12 + "," + Plaque34.Perio10 + "," + Plaque34.Perio11 + "," + Plaque34.Perio12 + "$Bleeding@" + Plaque47.Perio10 + "," + Plaque47.Perio11 + "," + Plaque47.Perio12 + "," + Plaque33.Perio10 + "," + Plaque33.Perio11 + "," + Plaque33.Perio12 + "$PPD@" + Plaque43.Perio10 + "," + Plaque43.Perio11 + "," + Plaque43.Perio12 + "," + Plaque42.Perio10 + "," + Plaque42.Perio11 + "," + Plaque42.Perio12 + "$GER@" + Plaque45.Perio10 + "," + Plaque45.Perio11 + "," + Plaque45.Perio12 + "," + Plaque31.Perio10 + "," + Plaque31.Perio11 + "," + Plaque31.Perio12 + "$REC@" + Plaque44.Perio10 + "," + Plaque44.Perio11 + "," + Plaque44.Perio12 + "," + Plaque41.Perio10 + "," + Plaque41.Perio11 + "," + Plaque41.Perio12 + "$CAL@" + Plaque46.Perio10 + "," + Plaque46.Perio11 + "," + Plaque46.Perio12 + "," + Plaque32.Perio10 + "," + Plaque32.Perio11 + "," + Plaque41.Perio12 + "$";
                if (this.UnSelectValues.ContainsKey("45"))
                    aTeeth[2, 28] = "Y";
            }


            // Button L4 gives column 27, stored as "44" or "84". It reads Tooth5 and
            // Perio13–Perio15.
            if (cbtnL4.Tag.ToString().Contains("B"))
            {
                aTeeth[0, 27] = this.rdoAdult.Checked ? "44" : "84";
                aTeeth[1, 27] = "Cold@" + TeethColdT2.Tooth5 + "$HOT@" + TeethHotT2.Tooth5 + "$Mobility@" + TeethMobilityT2.Tooth5 + "|Plaque@" + Plaque48.Perio13 + "," + Plaque48.Perio14 + "," + Plaque48.Perio15 + "," + Plaque34.Perio13 + "," + Plaque34.Perio14 + "," + Plaque34.Perio15 + "$Bleeding@" + Plaque47.Perio13 + "," + Plaque47.Perio14 + "," + Plaque47.Perio15 + "," + Plaque33.Perio13 + "," + Plaque33.Perio14 + "," + Plaque33.Perio15 + "$PPD@" + Plaque43.Perio13 + "," + Plaque43.Perio14 + "," + Plaque43.Perio15 + "," + Plaque42.Perio13 + "," + Plaque42.Perio14 + "," + Plaque42.Perio15 + "$GER@" + Plaque45.Perio13 + "," + Plaque45.Perio14 + "," + Plaque45.Perio15 + "," + Plaque31.Perio13 + "," + Plaque31.Perio14 + "," + Plaque31.Perio15 + "$REC@" + Plaque44.Perio13 + "," + Plaque44.Perio14 + "," + Plaque44.Perio15 + "," + Plaque41.Perio13 + "," + Plaque41.Perio14 + "," + Plaque41.Perio15 + "$CAL@" + Plaque46.Perio13 + "," + Plaque46.Perio14 + "," + Plaque46.Perio15 + "," + Plaque32.Perio13 + "," + Plaque32.Perio14 + "," + Plaque41.Perio15 + "$";
                if (this.UnSelectValues.ContainsKey("44"))
                    aTeeth[2, 27] = "Y";
            }


            // Button L3 gives column 26, stored as "43" or "83". It reads Tooth6 and
            // Perio16–Perio18.
            if (cbtnL3.Tag.ToString().Contains("B"))
            {
                aTeeth[0, 26] = this.rdoAdult.Checked ? "43" : "83";
                aTeeth[1, 26] = "Cold@" + TeethColdT2.Tooth6 + "$HOT@" + TeethHotT2.Tooth6 + "$Mobility@" + TeethMobilityT2.Tooth6 + "|Plaque@" + Plaque48.Perio16 + "," + Plaque48.Perio17 + "," + Plaque48.Perio18 + "," + Plaque34.Perio16 + "," + Plaque34.Perio17 + "," + Plaque34.Perio18 + "$Bleeding@" + Plaque47.Perio16 + "," + Plaque47.Perio17 + "," + Plaque47.Perio18 + "," + Plaque33.Perio16 + "," + Plaque33.Perio17 + "," + Plaque33.Perio18 + "$PPD@" + Plaque43.Perio16 + "," + Plaque43.Perio17 + "," + Plaque43.Perio18 + "," + Plaque42.Perio16 + "," + Plaque42.Perio17 + "," + Plaque42.Perio18 + "$GER@" + Plaque45.Perio16 + "," + Plaque45.Perio17 + "," + Plaque45.Perio18 + "," + Plaque31.Perio16 + "," + Plaque31.Perio17 + "," + Plaque31.Perio18 + "$REC@" + Plaque44.Perio16 + "," + Plaque44.Perio17 + "," + Plaque44.Perio18 + "," + Plaque41.Perio16 + "," + Plaque41.Perio17 + "," + Plaque41.Perio18 + "$CAL@" + Plaque46.Perio16 + "," + Plaque46.Perio17 + "," + Plaque46.Perio18 + "," + Plaque32.Perio16 + "," + Plaque32.Perio17 + "," + Plaque41.Perio18 + "$";
                if (this.UnSelectValues.ContainsKey("43"))
                    aTeeth[2, 26] = "Y";
            }


            // Button L2 gives column 25, stored as "42" or "82". It reads Tooth7 and
            // Perio19–Perio21.
            if (cbtnL2.Tag.ToString().Contains("B"))
            {
                aTeeth[0, 25] = this.rdoAdult.Checked ? "42" : "82";
                aTeeth[1, 25] = "Cold@" + TeethColdT2.Tooth7 + "$HOT@" + TeethHotT2.Tooth7 + "$Mobility@" + TeethMobilityT2.Tooth7 + "|Plaque@" + Plaque48.Perio19 + "," + Plaque48.Perio20 + "," + Plaque48.Perio21 + "," + Plaque34.Perio19 + "," + Plaque34.Perio20 + "," + Plaque34.Perio21 + "$Bleeding@" + Plaque47.Perio19 + "," + Plaque47.Perio20 + "," + Plaque47.Perio21 + "," + Plaque33.Perio19 + "," + Plaque33.Perio20 + "," + Plaque33.Perio21 + "$PPD@" + Plaque43.Perio19 + "," + Plaque43.Perio20 + "," + Plaque43.Perio21 + "," + Plaque42.Perio19 + "," + Plaque42.Perio20 + "," + Plaque42.Perio21 + "$GER@" + Plaque45.Perio19 + "," + Plaque45.Perio20 + "," + Plaque45.Perio21 + "," + Plaque31.Perio19 + "," + Plaque31.Perio20 + "," + Plaque31.Perio21 + "$REC@" + Plaque44.Perio19 + "," + Plaque44.Perio20 + "," + Plaque44.Perio21 + "," + Plaque41.Perio19 + "," + Plaque41.Perio20 + "," + Plaque41.Perio21 + "$CAL@" + Plaque46.Perio19 + "," + Plaque46.Perio20 + "," + Plaque46.Perio21 + "," + Plaque32.Perio19 + "," + Plaque32.Perio20 + "," + Plaque41.Perio21 + "$";
                if (this.UnSelectValues.ContainsKey("42"))
                    aTeeth[2, 25] = "Y";
            }


            // Button L1 gives column 24, stored as "41" or "81". It reads Tooth8 and
            // Perio22–Perio24, and 41 is the lowest column of the 4x block.
            if (cbtnL1.Tag.ToString().Contains("B"))
            {
                aTeeth[0, 24] = this.rdoAdult.Checked ? "41" : "81";
                aTeeth[1, 24] = "Cold@" + TeethColdT2.Tooth8 + "$HOT@" + TeethHotT2.Tooth8 + "$Mobility@" + TeethMobilityT2.Tooth8 + "|Plaque@" + Plaque48.Perio22 + "," + Plaque48.Perio23 + "," + Plaque48.Perio24 + "," + Plaque34.Perio22 + "," + Plaque34.Perio23 + "," + Plaque34.Perio24 + "$Bleeding@" + Plaque47.Perio22 + "," + Plaque47.Perio23 + "," + Plaque47.Perio24 + "," + Plaque33.Perio22 + "," + Plaque33.Perio23 + "," + Plaque33.Perio24 + "$PPD@" + Plaque43.Perio22 + "," + Plaque43.Perio23 + "," + Plaque43.Perio24 + "," + Plaque42.Perio22 + "," + Plaque42.Perio23 + "," + Plaque42.Perio24 + "$GER@" + Plaque45.Perio22 + "," + Plaque45.Perio23 + "," + Plaque45.Perio24 + "," + Plaque31.Perio22 + "," + Plaque31.Perio23 + "," + Plaque31.Perio24 + "$REC@" + Plaque44.Perio22 + "," + Plaque44.Perio23 + "," + Plaque44.Perio24 + "," + Plaque41.Perio22 + "," + Plaque41.Perio23 + "," + Plaque41.Perio24 + "$CAL@" + Plaque46.Perio22 + "," + Plaque46.Perio23 + "," + Plaque46.Perio24 + "," + Plaque32.Perio22 + "," + Plaque32.Perio23 + "," + Plaque41.Perio24 + "$";
                if (this.UnSelectValues.ContainsKey("41"))
                    aTeeth[2, 24] = "Y";
            }


            // On this side the right-hand buttons map to the 3x block, columns 16–23. R1 gives
            // column 16, stored as "31" or "71", built from Tooth9 and Perio25–Perio27.
            if (cbtnR1.Tag.ToString().Contains("B"))
            {
                aTeeth[0, 16] = this.rdoAdult.Checked ? "31" : "71";
                aTeeth[1, 16] = "Cold@" + TeethColdT2.Tooth9 + "$HOT@" + TeethHotT2.Tooth9 + "$Mobility@" + TeethMobilityT2.Tooth9 + "|Plaque@" + Plaque48.Perio25 + "," + Plaque48.Perio26 + "," + Plaque48.Perio27 + "," + Plaque34.Perio25 + "," + Plaque34.Perio26 + "," + Plaque34.Perio27 + "$Bleeding@" + Plaque47.Perio25 + "," + Plaque47.Perio26 + "," + Plaque47.Perio27 + "," + Plaque33.Perio25 + "," + Plaque33.Perio26 + "," + Plaque33.Perio27 + "$PPD@" + Plaque43.Perio25 + "," + Plaque43.Perio26 + "," + Plaque43.Perio27 + "," + Plaque42.Perio25 + "," + Plaque42.Perio26 + "," + Plaque42.Perio27 + "$GER@" + Plaque45.Perio25 + "," + Plaque45.Perio26 + "," + Plaque45.Perio27 + "," + Plaque31.Perio25 + "," + Plaque31.Perio26 + "," + Plaque31.Perio27 + "$REC@" + Plaque44.Perio25 + "," + Plaque44.Perio26 + "," + Plaque44.Perio27 + "," + Plaque41.Perio25 + "," + Plaque41.Perio26 + "," + Plaque41.Perio27 + "$CAL@" + Plaque46.Perio25 + "," + Plaque46.Perio26 + "," + Plaque46.Perio27 + "," + Plaque32.Perio25 + "," + Plaque32.Perio26 + "," + Plaque41.Perio27 + "$";
                if (this.UnSelectValues.ContainsKey("31"))
                    aTeeth[2, 16] = "Y";
            }


            // Button R2 gives column 17, stored as "32" or "72". It reads Tooth10 and
            // Perio28–Perio30.
            if (cbtnR2.Tag.ToString().Contains("B"))
            {
                aTeeth[0, 17] = this.rdoAdult.Checked ? "32" : "72";
                aTeeth[1, 17] = "Cold@" + TeethColdT2.Tooth10 + "$HOT@" + TeethHotT2.Tooth10 + "$Mobility@" + TeethMobilityT2.Tooth10 + "|Plaque@" + Plaque48.Perio28 + "," + Plaque48.Perio29 + "," + Plaque48.Perio30 + "," + Plaque34.Perio28 + "," + Plaque34.Perio29 + "," + Plaque34.Perio30 + "$Bleeding@" + Plaque47.Perio28 + "," + Plaque47.Perio29 + "," + Plaque47.Perio30 + "," + Plaque33.Perio28 + "," + Plaque33.Perio29 + "," + Plaque33.Perio30 + "$PPD@" + Plaque43.Perio28 + "," + Plaque43.Perio29 + "," + Plaque43.Perio30 + "," + Plaque42.Perio28 + "," + Plaque42.Perio29 + "," + Plaque42.Perio30 + "$GER@" + Plaque45.Perio28 + "," + Plaque45.Perio29 + "," + Plaque45.Perio30 + "," + Plaque31.Perio28 + "," + Plaque31.Perio29 + "," + Plaque31.Perio30 + "$REC@" + Plaque44.Perio28 + "," + Plaque44.Perio29 + "," + Plaque44.Perio30 + "," + Plaque41.Perio28 + "," + Plaque41.Perio29 + "," + Plaque41.Perio30 + "$CAL@" + Plaque46.Perio28 + "," + Plaque46.Perio29 + "," + Plaque46.Perio30 + "," + Plaque32.Perio28 + "," + Plaque32.Perio29 + "," + Plaque41.Perio30 + "$";
                if (this.UnSelectValues.ContainsKey("32"))
                    aTeeth[2, 17] = "Y";
            }


            // Button R3 gives column 18, stored as "33" or "73". It reads Tooth11 and
            // Perio31–Perio33.
            if (cbtnR3.Tag.ToString().Contains("B"))
            {
                aTeeth[0, 18] = this.rdoAdult.Checked ? "33" : "73";
                aTeeth[1, 18] = "Cold@" + TeethColdT2.Tooth11 + "$HOT@" + TeethHotT2.Tooth11 + "$Mobility@" + TeethMobilityT2.Tooth11 + "|Plaque@" + Plaque48.Perio31 + "," + Plaque48.Perio32 + "," + Plaque48.Perio33 + "," + Plaque34.Perio31 + "," + Plaque34.Perio32 + "," + Plaque34.Perio33 + "$Bleeding@" + Plaque47.Perio31 + "," + Plaque47.Perio32 + "," + Plaque47.Perio33 + "," + Plaque33.Perio31 + "," + Plaque33.Perio32 + "," + Plaque33.Perio33 + "$PPD@" + Plaque43.Perio31 + "," + Plaque43.Perio32 + "," + Plaque43.Perio33 + "," + Plaque42.Perio31 + "," + Plaque42.Perio32 + "," + Plaque42.Perio33 + "$GER@" + Plaque45.Perio31 + "," + Plaque45.Perio32 + "," + Plaque45.Perio33 + "," + Plaque31.Perio31 + "," + Plaque31.Perio32 + "," + Plaque31.Perio33 + "$REC@" + Plaque44.Perio31 + "," + Plaque44.Perio32 + "," + Plaque44.Perio33 + "," + Plaque41.Perio31 + "," + Plaque41.Perio32 + "," + Plaque41.Perio33 + "$CAL@" + Plaque46.Perio31 + "," + Plaque46.Perio32 + "," + Plaque46.Perio33 + "," + Plaque32.Perio31 + "," + Plaque32.Perio32 + "," + Plaque41.Perio33 + "$";
                if (this.UnSelectValues.ContainsKey("33"))
                    aTeeth[2, 18] = "Y";
            }


            // Button R4 gives column 19, stored as "34" or "74". It reads Tooth12 and
            // Perio34–Perio36.
            if (cbtnR4.Tag.ToString().Contains("B"))
            {
                aTeeth[0, 19] = this.rdoAdult.Checked ? "34" : "74";
                aTeeth[1, 19] = "Cold@" + TeethColdT2.Tooth12 + "$HOT@" + TeethHotT2.Tooth12 + "$Mobility@" + TeethMobilityT2.Tooth12 + "|Plaque@" + Plaque48.Perio34 + "," + Plaque48.Perio35 + "," + Plaque48.Perio36 + "," + Plaque34.Perio34 + "," + Plaque34.Perio35 + "," + Plaque34.Perio36 + "$Bleeding@" + Plaque47.Perio34 + "," + Plaque47.Perio35 + "," + Plaque47.Perio36 + "," + Plaque33.Perio34 + "," + Plaque33.Perio35 + "," + Plaque33.Perio36 + "$PPD@" + Plaque43.Perio34 + "," + Plaque43.Perio35 + "," + Plaque43.Perio36 + "," + Plaque42.Perio34 + "," + Plaque42.Perio35 + "," + Plaque42.Perio36 + "$GER@" + Plaque45.Perio34 + "," + Plaque45.Perio35 + "," + Plaque45.Perio36 + "," + Plaque31.Perio34 + "," + Plaque31.Perio35 + "," + Plaque31.Perio36 + "$REC@" + Plaque44.Perio34 + "," + Plaque44.Perio35 + "," + Plaque44.Perio36 + "," + Plaque41.Perio34 + "," + Plaque41.Perio35 + "," + Plaque41.Perio36 + "$CAL@" + Plaque46.Perio34 + "," + Plaque46.Perio35 + "," + Plaque46.Perio36 + "," + Plaque32.Perio34 + "," + Plaque32.Perio35 + "," + Plaque41.Perio36 + "$";
                if (this.UnSelectValues.ContainsKey("34"))
                    aTeeth[2, 19] = "Y";
            }


            // Button R5 gives column 20, stored as "35" or "75". It reads Tooth13 and
            // Perio37–Perio39.
            if (cbtnR5.Tag.ToString().Contains("B"))
            {
                aTeeth[0, 20] = this.rdoAdult.Checked ? "35" : "75";
                aTeeth[1, 20] = "Cold@" + TeethColdT2.Tooth13 + "$HOT@" + TeethHotT2.Tooth13 + "$Mobility@" + TeethMobilityT2.Tooth13 + "|Plaque@" + Plaque48.Perio37 + "," + Plaque48.Perio38 + "," + Plaque48.Perio39 + "," + Plaque34.Perio37 + "," + Plaque34.Perio38 + "," + Plaque34.Perio39 + "$Bleeding@" + Plaque47.Perio37 + "," + Plaque47.Perio38 + "," + Plaque47.Perio39 + "," + Plaque33.Perio37 + "," + Plaque33.Perio38 + "," + Plaque33.Perio39 + "$PPD@" + Plaque43.Perio37 + "," + Plaque43.Perio38 + "," + Plaque43.Perio39 + "," + Plaque42.Perio37 + "," + Plaque42.Perio38 + "," + Plaque42.Perio39 + "$GER@" + Plaque45.Perio37 + "," + Plaque45.Perio38 + "," + Plaque45.Perio39 + "," + Plaque31.Perio37 + "," + Plaque31.Perio38 + "," + Plaque31.Perio39 + "$REC@" + Plaque44.Perio37 + "," + Plaque44.Perio38 + "," + Plaque44.Perio39 + "," + Plaque41.Perio37 + "," + Plaque41.Perio38 + "," + Plaque41.Perio39 + "$CAL@" + Plaque46.Perio37 + "," + Plaque46.Perio38 + "," + Plaque46.Perio39 + "," + Plaque32.Perio37 + "," + Plaque32.Perio38 + "," + Plaque41.Perio39 + "$";
                if (this.UnSelectValues.ContainsKey("35"))
                    aTeeth[2, 20] = "Y";
            }


            // Button R6 gives column 21 with the fixed number "36". It reads Tooth14 and
            // Perio40–Perio42.
            if (cbtnR6.Tag.ToString().Contains("B"))
            {
                aTeeth[0, 21] = "36";
                aTeeth[1, 21] = "Cold@" + TeethColdT2.Tooth14 + "$HOT@" + TeethHotT2.Tooth14 + "$Mobility@" + TeethMobilityT2.Tooth14 + "|Plaque@" + Plaque48.Perio40 + "," + Plaque48.Perio41 + "," + Plaque48.Perio42 + "," + Plaque34.Perio40 + "," + Plaque34.Perio41 + "," + Plaque34.Perio42 + "$Bleeding@" + Plaque47.Perio40 + "," + Plaque47.Perio41 + "," + Plaque47.Perio42 + "," + Plaque33.Perio40 + "," + Plaque33.Perio41 + "," + Plaque33.Perio42 + "$PPD@" + Plaque43.Perio40 + "," + Plaque43.Perio41 + "," + Plaque43.Perio42 + "," + Plaque42.Perio40 + "," + Plaque42.Perio41 + "," + Plaque42.Perio42 + "$GER@" + Plaque45.Perio40 + "," + Plaque45.Perio41 + "," + Plaque45.Perio42 + "," + Plaque31.Perio40 + "," + Plaque31.Perio41 + "," + Plaque31.Perio42 + "$REC@" + Plaque44.Perio40 + "," + Plaque44.Perio41 + "," + Plaque44.Perio42 + "," + Plaque41.Perio40 + "," + Plaque41.Perio41 + "," + Plaque41.Perio42 + "$CAL@" + Plaque46.Perio40 + "," + Plaque46.Perio41 + "," + Plaque46.Perio42 + "," + Plaque32.Perio40 + "," + Plaque32.Perio41 + "," + Plaque41.Perio42 + "$";
                if (this.UnSelectValues.ContainsKey("36"))
                    aTeeth[2, 21] = "Y";
            }


            // Button R7 gives column 22 with the fixed number "37". It reads Tooth15 and
            // Perio43–Perio45.
            if (cbtnR7.Tag.ToString().Contains("B"))
            {
                aTeeth[0, 22] = "37";
                aTeeth[1, 22] = "Cold@" + TeethColdT2.Tooth15 + "$HOT@" + TeethHotT2.Tooth15 + "$Mobility@" + TeethMobilityT2.Tooth15 + "|Plaque@" + Plaque48.Perio43 + "," + Plaque48.Perio44 + "," + Plaque48.Perio45 + "," + Plaque34.Perio43 + "," + Plaque34.Perio44 + "," + Plaque34.Perio45 + "$Bleeding@" + Plaque47.Perio43 + "," + Plaque47.Perio44 + "," + Plaque47.Perio45 + "," + Plaque33.Perio43 + "," + Plaque33.Perio44 + "," + Plaque33.Perio45 + "$PPD@" + Plaque43.Perio43 + "," + Plaque43.Perio44 + "," + Plaque43.Perio45 + "," + Plaque42.Perio43 + "," + Plaque42.Perio44 + "," + Plaque42.Perio45 + "$GER@" + Plaque45.Perio43 + "," + Plaque45.Perio44 + "," + Plaque45.Perio45 + "," + Plaque31.Perio43 + "," + Plaque31.Perio44 + "," + Plaque31.Perio45 + "$REC@" + Plaque44.Perio43 + "," + Plaque44.Perio44 + "," + Plaque44.Perio45 + "," + Plaque41.Perio43 + "," + Plaque41.Perio44 + "," + Plaque41.Perio45 + "$CAL@" + Plaque46.Perio43 + "," + Plaque46.Perio44 + "," + Plaque46.Perio45 + "," + Plaque32.Perio43 + "," + Plaque32.Perio44 + "," + Plaque41.Perio45 + "$";
                if (this.UnSelectValues.ContainsKey("37"))
                    aTeeth[2, 22] = "Y";
            }


            // Button R8 gives column 23 with the fixed number "38". It reads Tooth16 and
            // Perio46–Perio48.
            if (cbtnR8.Tag.ToString().Contains("B"))
            {
                aTeeth[0, 23] = "38";
                aTeeth[1, 23] = "Cold@" + TeethColdT2.Tooth16 + "$HOT@" + TeethHotT2.Tooth16 + "$Mobility@" + TeethMobilityT2.Tooth16 + "|Plaque@" + Plaque48.Perio46 + "," + Plaque48.Perio47 + "," + Plaque48.Perio48 + "," + Plaque34.Perio46 + "," + Plaque34.Perio47 + "," + Plaque34.Perio48 + "$Bleeding@" + Plaque47.Perio46 + "," + Plaque47.Perio47 + "," + Plaque47.Perio48 + "," + Plaque33.Perio46 + "," + Plaque33.Perio47 + "," + Plaque33.Perio48 + "$PPD@" + Plaque43.Perio46 + "," + Plaque43.Perio47 + "," + Plaque43.Perio48 + "," + Plaque42.Perio46 + "," + Plaque42.Perio47 + "," + Plaque42.Perio48 + "$GER@" + Plaque45.Perio46 + "," + Plaque45.Perio47 + "," + Plaque45.Perio48 + "," + Plaque31.Perio46 + "," + Plaque31.Perio47 + "," + Plaque31.Perio48 + "$REC@" + Plaque44.Perio46 + "," + Plaque44.Perio47 + "," + Plaque44.Perio48 + "," + Plaque41.Perio46 + "," + Plaque41.Perio47 + "," + Plaque41.Perio48 + "$CAL@" + Plaque46.Perio46 + "," + Plaque46.Perio47 + "," + Plaque46.Perio48 + "," + Plaque32.Perio46 + "," + Plaque32.Perio47 + "," + Plaque41.Perio48 + "$";
                if (this.UnSelectValues.ContainsKey("38"))
                    aTeeth[2, 23] = "Y";
            }
            #endregion


            // The initial −1 is only read after an assignment inside the loop. With no filled
            // columns, the method returns true without any database call.
            int intReturn = -1;

            // Columns are sent in index order, so writes go 11→18, 21→28, 31→38 and then 41→48,
            // whatever order the buttons appear in on the form.
            for (int i = 0; i < 32; i++)
            {
                // Row 1 is never blank once a block ran, because it starts with "Cold@". So this
                // skips exactly the columns whose button Tag lacked the matching letter, and those
                // also have a null tooth number in row 0.
                if ((string.IsNullOrWhiteSpace(aTeeth[1, i])) && (string.IsNullOrWhiteSpace(aTeeth[2, i])))
                    continue;

                // Every row carries MasterKey and the logged-in user ID. @iTooth is the number
                // text such as "16" or "55", @iData is the encoded string, and @iSelectOption is
                // "Y" or null.
                List<MySqlParameter> lstParam = new List<MySqlParameter>()
                {
                    new MySqlParameter("@iTXKey", this.MasterKey),
                    new MySqlParameter("@iTooth", aTeeth[0, i]),
                    new MySqlParameter("@iData", aTeeth[1, i]),
                    new MySqlParameter("@iSelectOption", aTeeth[2, i]),
                    new MySqlParameter("@iUserID", Model.LoginInfo.UserID)
                };

                // keyValues may be null, and then every tooth goes through "IP". The lookup uses
                // the same number text stored in row 0, so a tooth saved as "55" only matches a
                // key of "55", not "15".
                if (this.keyValues != null && this.keyValues.ContainsKey(aTeeth[0, i]))
                {
                    // Only the update path adds @iSeq, so "UP" receives six parameters and "IP"
                    // five. Both calls pass the form's Name as their first argument.
                    lstParam.Add(new MySqlParameter("@iSeq", this.keyValues[aTeeth[0, i]]));
                    intReturn = this._dbTxPerio.ExecuteNonQuery(this.Name, "UP", lstParam);
                }
                else
                    intReturn = this._dbTxPerio.ExecuteNonQuery(this.Name, "IP", lstParam);

                // A negative return ends the method at once with false, and later columns are not
                // sent. This method does not undo rows already written for earlier columns. Zero
                // counts as success, so the loop goes on.
                if (intReturn < 0)
                    return false;
            }

            // This is reached only when every filled column returned zero or more, or when there
            // was nothing to send.
            return true;
        }
    }
}
