/*
 * Carries one row of the Recall table, with one string property per column and no logic of its
 * own. RecallData.GetDate builds these objects by copying each column through ToString. As a
 * result, a database NULL arrives as an empty string, and dates, times and numbers arrive as text
 * in whatever format the data provider produces. Nothing is validated or converted when a property
 * is set.
 */
using System;

namespace iProCloud.Model {
    public class Recall {
        #region "속성 정의"
        /// <summary>
        /// RecallID and ID are separate columns that are copied independently, and nothing here
        /// links or checks the two.
        /// </summary>
        private string _recallID;
        public string RecallID {
            get => _recallID;
            set => _recallID = value;
        }

        private string _iD;
        public string ID {
            get => _iD;
            set => _iD = value;
        }

        private string _doctorId;
        public string DoctorId {
            get => _doctorId;
            set => _doctorId = value;
        }

        /// <summary>
        /// RecallDate and RecallTime are stored as separate strings. RecallData orders loaded rows
        /// by RecallDATE, then RecallTIME, then ID in the query, so that ordering comes from the
        /// database and not from these strings.
        /// </summary>
        private string _recallDate;
        public string RecallDate {
            get => _recallDate;
            set => _recallDate = value;
        }

        private string _recallTime;
        public string RecallTime {
            get => _recallTime;
            set => _recallTime = value;
        }

        private string _duration;
        public string Duration {
            get => _duration;
            set => _duration = value;
        }

        private string _slot;
        public string Slot {
            get => _slot;
            set => _slot = value;
        }

        private string _contact;
        public string Contact {
            get => _contact;
            set => _contact = value;
        }

        private string _method;
        public string Method {
            get => _method;
            set => _method = value;
        }

        private string _result;
        public string Result {
            get => _result;
            set => _result = value;
        }

        private string _note;
        public string Note {
            get => _note;
            set => _note = value;
        }

        /// <summary>
        /// Type, ChangeType and ChangePreType are independent strings, and nothing here keeps
        /// ChangePreType in step with ChangeType.
        /// </summary>
        private string _type;
        public string Type {
            get => _type;
            set => _type = value;
        }

        private string _todo;
        public string Todo {
            get => _todo;
            set => _todo = value;
        }

        private string _changeDate;
        public string ChangeDate {
            get => _changeDate;
            set => _changeDate = value;
        }

        private string _changeType;
        public string ChangeType {
            get => _changeType;
            set => _changeType = value;
        }

        /// <summary>
        /// Valid is the column RecallData filters on with 'Y' or 'N', so every Recall from a single
        /// GetDate call has the same Valid value.
        /// </summary>
        private string _valid;
        public string Valid {
            get => _valid;
            set => _valid = value;
        }

        private string _addId;
        public string AddId {
            get => _addId;
            set => _addId = value;
        }

        private string _addDate;
        public string AddDate {
            get => _addDate;
            set => _addDate = value;
        }

        private string _updId;
        public string UpdId {
            get => _updId;
            set => _updId = value;
        }

        private string _updDate;
        public string UpdDate {
            get => _updDate;
            set => _updDate = value;
        }

        /// <summary>
        /// SMSSendYN is stored as text, not as a bool, so callers must compare the string itself.
        /// </summary>
        private string _sMSSendYN;
        public string SMSSendYN {
            get => _sMSSendYN;
            set => _sMSSendYN = value;
        }

        private string _appColor;
        public string AppColor {
            get => _appColor;
            set => _appColor = value;
        }

        private string _nurseID;
        public string NurseID {
            get => _nurseID;
            set => _nurseID = value;
        }

        private string _inputID;
        public string InputID {
            get => _inputID;
            set => _inputID = value;
        }

        private string _execFlag;
        public string ExecFlag {
            get => _execFlag;
            set => _execFlag = value;
        }

        /// <summary>
        /// Sort and KeyValue are also strings, so sorting on Sort here would be textual: "10" comes
        /// before "9".
        /// </summary>
        private string _sort;
        public string Sort {
            get => _sort;
            set => _sort = value;
        }

        private string _keyValue;
        public string KeyValue {
            get => _keyValue;
            set => _keyValue = value;
        }

        private string _changePreType;
        public string ChangePreType {
            get => _changePreType;
            set => _changePreType = value;
        }
        #endregion
    }
}
