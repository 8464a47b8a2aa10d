/*
 * Event data that carries a method name and an integer value; the constructor sets both public
 * fields, which any holder can still change afterwards.
 */
using System;

namespace iProCloud.iProControl.ExamControl
{
    public class RootPipeEventArgs : EventArgs
    {
        /// <summary>イベントメソッド名</summary>
        public string eventMethod;
        /// <summary>引数</summary>
        public int eventValue;
        /// <param name="method">eventMethodに格納</param>
        /// <param name="value">eventValueに格納</param>
        public RootPipeEventArgs(string method, int value)
        {
            // The method name is stored as given, so a null passed in stays null.
            eventMethod = method;
            eventValue = value;
        }
    }
}
