using System;
using System.Collections.Generic;
using System.Linq;
using iProCloud.DBService;
using MySql.Data.MySqlClient;
using Xunit;
using static iProCloud.Tests.DeskTests;

namespace iProCloud.Tests
{
    /// <summary>A lab order as CreateCraft saves it (page CreateCraft: CN the number, SM the order, SD each item) and lists it (Q).</summary>
    public class LabTests
    {
        [Fact]
        public void OrderSavedAndListed()
        {
            var db = new DBCraft();
            string day = "2" + new Random().Next(100, 999) + "0615", id = "t" + Guid.NewGuid().ToString("N").Substring(0, 9);
            Func<string, Func<string, object>, List<MySqlParameter>> ps = (names, v) => names.Split(' ').Select(n => new MySqlParameter("@i" + n, v(n) ?? "")).ToList();
            Func<string> next = () => db.ExecuteData("CreateCraft", "CN", ps("Today", n => day + "%")).Rows[0][0].ToString();
            try
            {
                Run("INSERT INTO CraftArticlePrice (CraftArticleID, CraftArticleName, Valid) VALUES (@p0, 'PFM', 'Y'), (CONCAT(@p0, '2'), 'Zirconia', 'Y');" +
                    "INSERT INTO MaterialCompany (Name, Valid, Note) VALUES ('기공소', 'Y', @p0);", id);
                string no = day + next(), lab = One("SELECT CompanyCode FROM MaterialCompany WHERE Note = @p0", id);
                int seq = db.ExecuteInsertReturnID("CreateCraft", "SM", ps("CraftNo IOFlag ID PatientName DoctorID DoctorName NurseId CraftCenter Gubun Type IssueDate SendDate AppointmentDate ReqTime Valid AddID TXKey AddXray",
                    n => n == "CraftNo" ? no : n == "ID" ? id : n == "CraftCenter" ? lab : n == "Valid" ? "Y" : null));
                for (int i = 1; i <= 2; i++)
                    Assert.Equal(1, db.ExecuteNonQuery("CreateCraft", "SD", ps("CSeq NumSeq DetailNo CraftArticleID Count UnitPrice GoldQuantity GoldUnitPrice GoldID GoldQuantity2 GoldUpDate TrialCnt RemakeCnt ReceiveDate " +
                        "TreatDate Remark CraftEtcDesc CaptureFile AnnoFile ShadeType1 ShadeType2 ShadeType3 PonticType LayerType Tooth1 Tooth2 Tooth3 Tooth4 Valid AddID",
                        n => n == "CSeq" ? seq : n == "NumSeq" ? 1 : n == "DetailNo" ? i : n == "CraftArticleID" ? (object)(i == 1 ? id : id + "2") : n == "Tooth1" ? "16" : n == "Valid" ? "Y" : null)));

                // the next order that day takes the next number; the list shows the order once, with its last item
                Assert.Equal(day + "00001/00002", no + "/" + next());
                var r = db.ExecuteData("CreateCraft", "Q", ps("PatientID", n => id)).Rows.Cast<System.Data.DataRow>().Single();
                Assert.Equal(no + "/Zirconia/16", r["craftNo"] + "/" + r["Craft"] + "/" + r["Tooths"]);
            }
            finally
            {
                Run("DELETE FROM CraftArticle WHERE CSeq IN (SELECT Seq FROM Craft WHERE ID = @p0); DELETE FROM Craft WHERE ID = @p0;" +
                    "DELETE FROM CraftArticlePrice WHERE CraftArticleID IN (@p0, CONCAT(@p0, '2')); DELETE FROM MaterialCompany WHERE Note = @p0;", id);
            }
        }
    }
}
