/*
 * Relays one request and response between two parties through static fields, so every instance in
 * the app domain shares the same step, message type and byte buffers. A round runs Request,
 * RequestConfirm, Response and ResponseConfirm, and each call sets the step that GetCommStep
 * reports. ClientEOT, ClientError and ServerExited set negative steps. No method checks the
 * current step, so out-of-order calls just overwrite the state.
 */
using System;

namespace VALDATEC.IRO
{
    public class InsuranceCommunicator : MarshalByRefObject
    {
        private static int mCommunicateStep = 0; //0 = client request, 1 = server request, 2 = server response, 3=client response
        private static int mReqMessageType = 0;
        private static byte[] mReqMsg;
        private static byte[] mResMsg;


        public InsuranceCommunicator()
        {
        }

        public void Request(byte[] pSerializeReqMgs, int pReqMsgType)
        {
            mCommunicateStep = 0;
            mReqMsg = pSerializeReqMgs;
            mReqMessageType = pReqMsgType;
        }

        public byte[] RequestConfirm()
        {
            mCommunicateStep = 1;
            return mReqMsg;
        }

        public void Response(byte[] pSerializeResMsg)
        {
            mCommunicateStep = 2;
            mResMsg = pSerializeResMsg;
        }

        public byte[] ResponseConfirm()
        {
            mCommunicateStep = 3;
            return mResMsg;
        }

        public void ClientEOT()
        {
            mCommunicateStep = -1;
            mReqMessageType = -1;
            mReqMsg = null;
            mResMsg = null;
        }

        public void ClientError()
        {
            mCommunicateStep = -2;
            mReqMessageType = -1;
            mReqMsg = null;
            mResMsg = null;
        }

        /// <summary>
        /// Only the step changes here. The stored messages and message type are kept.
        /// </summary>
        public void ServerExited()
        {
            mCommunicateStep = -3;
        }

        public int GetRequestMessageType()
        {
            return mReqMessageType;
        }

        public int GetCommStep()
        {
            return mCommunicateStep;
        }
    }
}
