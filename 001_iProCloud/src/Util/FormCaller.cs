/*
 * Creates forms from a type name, and wires events or calls methods by name, through reflection.
 * GetForm loads the file named after the entry assembly plus ".exe" from the startup folder, finds
 * the type by its full name and runs the constructor that matches the given arguments, returning
 * null on any failure. The event and method helpers resolve members at run time, return silently
 * when a name is not found, and show any exception in a message box.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

namespace iProCloud.Util
{
    public static class FormCaller
    {
        public static Form GetForm(string pFormName)
        {
            return GetForm(pFormName, null, true);
        }

        public static Form GetForm(string pFormName, object[] pParams, bool pIsPopup = false)
        {
            Form form = mfnReflectMakeInstance(pFormName, pParams);

            return form;
        }

        public static void AddEventHandler(object source, string sourceMethodeName, object control, string controlEventName)
        {
            try
            {
                // GetEvent(string) finds only public events, while the handler lookup below also
                // accepts non-public instance methods.
                EventInfo ei = control.GetType().GetEvent(controlEventName);

                if (ei == null) return;

                Type tDelegate = ei.EventHandlerType;

                MethodInfo mi = source.GetType().GetMethod(sourceMethodeName,
                                          BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (mi == null) return;
                
                // A method whose signature does not fit the event's handler type makes
                // CreateDelegate throw, which ends in the message box.
                Delegate d = Delegate.CreateDelegate(tDelegate, source, mi);
                
                ei.AddEventHandler(control, d);
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        public static void RemoveEventHandler(object source, string sourceMethodeName, object control, string controlEventName)
        {
            try
            {
                EventInfo ei = control.GetType().GetEvent(controlEventName);

                if (ei == null) return;

                Type tDelegate = ei.EventHandlerType;

                MethodInfo mi = source.GetType().GetMethod(sourceMethodeName,
                                          BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (mi == null) return;
                
                // Removal works with a freshly built delegate because delegates with the same
                // target and method compare equal.
                Delegate d = Delegate.CreateDelegate(tDelegate, source, mi);
              
                ei.RemoveEventHandler(control, d);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        public static void ExcuteMethod(object pControl, string pMethodeName, object[] pParams)
        {
            try
            {
                // An overloaded name makes GetMethod throw AmbiguousMatchException. An exception
                // inside the invoked method arrives wrapped in TargetInvocationException, so the
                // message shown is the wrapper's.
                MethodInfo mi = pControl.GetType().GetMethod(pMethodeName,
                                         BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (mi != null)
                {
                    mi.Invoke(pControl, pParams);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private static Form mfnReflectMakeInstance(string pFormType, object[] pParams = null)
        {
            Form form = null;

            try
            {
                Assembly assembly = Assembly.LoadFile(
                       System.IO.Path.Combine(Application.StartupPath, Assembly.GetEntryAssembly().GetName().Name + ".exe"));

                // The name must include the namespace. An unknown name gives a null type,
                // CreateInstance then throws, and the catch returns null. A null pParams selects
                // the parameterless constructor.
                Type type = assembly.GetType(pFormType);

                form = (Form)System.Activator.CreateInstance(type, pParams);
            }
            catch
            {
                return null;
            }

            return form;
        }

        public delegate object[] FormCallerReturnCallback();
        
        /// <summary>
        /// These interfaces define how results are handed back as an object array, either directly
        /// or through a callback that is passed in.
        /// </summary>
        public interface IWannaLazyReturn
        {
            object[] LazyReturn(FormCallerReturnCallback pCallBack);
        }
        
        public interface IWannaReturn
        {
            object[] ReturnValue();
        }

    }
}
