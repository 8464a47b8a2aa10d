/*
 * Publishes a type as a singleton .NET Remoting service over an IPC server channel under a service
 * key, and keeps the channel and a separately created local instance in two dictionaries under
 * that key. IPCStart must run first: GetChannelObject throws KeyNotFoundException for a key never
 * started, while GetServiceChannelName returns "" for it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Remoting;

namespace iProCloud.Util.IPC
{
    public static class IPCMgr
    {
        private static Dictionary<string, IpcServerChannel> mIPCSvrChannels;

        private static Dictionary<string, object> mIPCChannelObjs;

        static IPCMgr()
        {
            mIPCSvrChannels = new Dictionary<string, IpcServerChannel>();
            mIPCChannelObjs = new Dictionary<string, object>();
        }

        public static void IPCStart()
        {
            mfnStartIPCService("Insurance32bitWrapper", typeof(VALDATEC.IRO.InsuranceCommunicator));
        }

        public static object GetChannelObject(string pKey)
        {
            return mIPCChannelObjs[pKey];
        }

        public static string GetServiceChannelName(string pKey)
        {
            if (!mIPCSvrChannels.ContainsKey(pKey))
                return "";
            else
                return mIPCSvrChannels[pKey].GetChannelUri() + "/" + pKey;
        }

        public static bool IsStarted(string pKey)
        {
            return mIPCSvrChannels.ContainsKey(pKey);
        }

        private static void mfnStartIPCService(string pKey, Type pType)
        {
            // Starting the same key again does nothing.
            if (mIPCSvrChannels.ContainsKey(pKey))
                return;

            // The port name includes the process id, so each process gets its own.
            IpcServerChannel ipcServerChannel = new IpcServerChannel(string.Format("Zenrorel_Remote[{0}]", System.Diagnostics.Process.GetCurrentProcess().Id));

            ChannelServices.RegisterChannel(ipcServerChannel, false);
            RemotingConfiguration.RegisterWellKnownServiceType(pType, pKey, WellKnownObjectMode.Singleton);

            mIPCSvrChannels.Add(pKey, ipcServerChannel);
            mIPCChannelObjs.Add(pKey, System.Activator.CreateInstance(pType));
        }
    }
}
