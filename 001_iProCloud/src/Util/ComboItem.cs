/*
 * Pairs a display name with a code and an optional payload for list entries; ToString shows the
 * name, and Equals matches on all three fields.
 */
using System;

namespace iProCloud.Util
{
    public class ComboItem
    {
        public ComboItem(string p_name, string p_code) : this(p_name, p_code, null) { }
        public ComboItem(string p_name, string p_code, object p_obj)
        {
            this.Name = p_name;
            this.Code = p_code;
            this.Data = p_obj;
        }

        public string Name;
        public string Code;
        public object Data;
        public override string ToString() { return Name; }
        public override bool Equals(object obj)
        {
            // Data is compared by reference, so items holding equal but distinct payload objects
            // are unequal.
            return ((obj is ComboItem) && (obj as ComboItem).Name == this.Name && (obj as ComboItem).Code == this.Code && (obj as ComboItem).Data == this.Data) ? true : false;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public bool Equals(string p_NorC, bool p_isCompareCode)
        {
            // A null p_NorC throws NullReferenceException.
            return p_isCompareCode ? p_NorC.Equals(Code) : p_NorC.Equals(Name);
        }
    }
}
