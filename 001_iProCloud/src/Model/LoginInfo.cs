/*
 * Process-wide static store for the signed-in user's login ID, user ID, name, IP, group and
 * default identifiers, plus two integer settings. Values persist until overwritten; strings are
 * null and the integers 0 until something assigns them.
 */
namespace iProCloud.Model
{
	/// <summary>
	/// Being static, one set of values is shared by all code in the process. None of the setters
	/// validate or transform their input.
	/// </summary>
	static class LoginInfo
    {
        private static string _LoginID;
        private static string _UserID;
        private static string _UserName;
        private static string _LoginIP;
        

        public static string LoginID
        {
            get
            {
                return _LoginID;
            }

            set
            {
                _LoginID = value;
            }
        }

        public static string UserID
        {
            get
            {
                return _UserID;
            }

            set
            {
                _UserID = value;
            }
        }

        public static string UserName
        {
            get
            {
                return _UserName;
            }

            set
            {
                _UserName = value;
            }
        }
        public static string LoginIP
        {
            get
            {
                return _LoginIP;
            }

            set
            {
                _LoginIP = value;
            }
        }

        public static int Gubun { get; set; }

        public static string DefaultID { get; set; }
        public static string DefaultName { get; set; }
        public static string GroupID { get; set; }

        public static int FirstMenu { get; set; }

    }
}
