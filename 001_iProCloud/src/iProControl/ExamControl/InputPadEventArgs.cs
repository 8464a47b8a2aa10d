using System;

namespace iProCloud.iProControl.ExamControl
{
    /// <summary>
    /// Event data of ucInputPad: the key's action ("I" digit input, "D" delete, "L"/"R"/"U" move,
    /// "E" enter) and, for "I", the digits typed so far (e.g. "12.5").
    /// </summary>
    public class InputPadEventArgs : EventArgs
    {
        public string eventMethod;
        public string eventValue;
        public InputPadEventArgs(string method, string value)
        {
            eventMethod = method;
            eventValue = value;
        }
    }
}
