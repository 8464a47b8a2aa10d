/*
 * Holds one record as plain settable properties with no logic, validation or defaults, so each
 * value is whatever the caller last assigned, and reference-typed values start as null.
 */
namespace iProCloud.JX
{
    /// <summary>
    /// Has no access modifier, so it is internal and usable only within its own assembly; it has
    /// only the implicit parameterless constructor.
    /// </summary>
    class GridData
    {
        public string DoctorID { get; set; }
        public string Gubun { get; set; }
        public string Name { get; set; }
        public string LicenseNo { get; set; }
        public string WorkFlag { get; set; }
        public string LoginID { get; set; }
        /// <summary>
        /// Stored as text, not DateTime, so no format is enforced here and any parsing is left to
        /// the code that reads it.
        /// </summary>
        public string EnterDate { get; set; }
        public string RetireDate { get; set; }
        public string JikinYN { get; set; }
        public string JikinPYN { get; set; }
        /// <summary>
        /// The only non-string member; the array reference is kept as given, so changes made to
        /// that array through another reference show up here too.
        /// </summary>
        public byte[] JikinData { get; set; }
        public string JikinNM { get; set; }
        public string DefaultFlag { get; set; }
        public string Valid { get; set; }
        public string ChargeFlag { get; set; }
        public string FullTimeFlag { get; set; }
        public string GroupID { get; set; }
        public string EName { get; set; }
        public string Ssn { get; set; }
        public string SsnData { get; set; }
        public string BirthDate { get; set; }
        public string Gender { get; set; }
        public string Kwa { get; set; }
        public string TelNo { get; set; }
        public string CellPhone { get; set; }
        public string CTelNo { get; set; }
        public string ZipCode { get; set; }
        public string Addr1 { get; set; }
        public string Addr2 { get; set; }
        public string SignDNYN { get; set; }
        public string SignDN { get; set; }
        public string FormId { get; set; }
        public string FormName { get; set; }
        public string SystemID { get; set; }
        public string PassWdData { get; set; }
        public string PwUserInitYN { get; set; }
        public string PwYN { get; set; }
        public string UserTableValid { get; set; }
        public string ReceiptGroup { get; set; }
    }
}
