/*
 * Holds string key/value pairs and converts them to and from bytes with BinaryFormatter.
 * FromByteArray deserializes through a private binder that accepts only MessageHelper, string,
 * arrays of these, and generic types from System.Collections.Generic in the core library whose
 * type arguments are all string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace VALDATEC.IRO
{
    [Serializable]
    public class MessageHelper
    {
        private Dictionary<string, string> mMessages;

        public Dictionary<string, string> Items
        {
            get
            {
                return this.mMessages;
            }
        }

        /// <summary>
        /// MessageHelper 생성자
        /// </summary>
        public MessageHelper()
        {
            this.mMessages = new Dictionary<string, string>();
        }

        /// <summary>
        /// MessageHelper의 세팅
        /// </summary>
        /// <param name="pKey">메시지의 키</param>
        /// <param name="pValue">메시지의 값</param>
        /// <returns>세팅 성공여부</returns>
        public bool SetMessage(string pKey, string pValue)
        {
            // A duplicate key returns false and keeps the first value, where Add alone would
            // throw.
            if (this.mMessages.ContainsKey(pKey)) { return false; }

            this.mMessages.Add(pKey, pValue);

            return true;
        }

        /// <summary>
        /// 세팅된 메시지를 읽음
        /// </summary>
        /// <param name="pKey">메시지의 Key</param>
        /// <returns>메시지의 Value</returns>
        public string GetMessage(string pKey)
        {
            if (this.mMessages.ContainsKey(pKey))
            {
                return this.mMessages[pKey];
            }

            // A missing key yields an empty string, which a caller cannot tell apart from a stored
            // empty value.
            return string.Empty;
        }

        /// <summary>
        /// 출력형태의 스트링을 얻음
        /// </summary>
        /// <returns>출력 스트링</returns>
        public string GetTestString()
        {
            string tStr = string.Empty;
            foreach (string Key in this.mMessages.Keys)
            {
                // Each pair becomes one line. For example, key "A" with value "1" gives "A[1]"
                // followed by CRLF.
                tStr += string.Format("{0}[{1}]\r\n", Key, this.mMessages[Key]);
            }

            return tStr;
        }

        /// <summary>
        /// Byte[]로 반환
        /// </summary>
        public byte[] ToByteArray()
        {
            MemoryStream tStream = new MemoryStream();

            BinaryFormatter tFormetter = new BinaryFormatter();
            tFormetter.Serialize(tStream, this);

            // GetBuffer returns the stream's whole internal buffer, which can run past the
            // serialized bytes with unused trailing space.
            return tStream.GetBuffer();
        }

        public static MessageHelper FromByteArray(byte[] pByte)
        {
            if (pByte == null)
            {
                return null;
            }

            MemoryStream tMemoryStream = new MemoryStream(pByte);

            BinaryFormatter tFormetter = new BinaryFormatter();
            tFormetter.Binder = new MessageBinder();

            // Null input returned null above. Here, `as` also gives null when the root object is
            // another allowed type such as string.
            return tFormetter.Deserialize(tMemoryStream) as MessageHelper;
        }

        /// <summary>
        /// 역직렬화 시 메시지에 필요한 형식만 허용
        /// </summary>
        private sealed class MessageBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Passing false makes GetType return null for an unknown name instead of throwing,
                // and that case falls to the exception below.
                Type tType = Type.GetType(string.Format("{0}, {1}", typeName, assemblyName), false);
                if (tType != null && IsAllowed(tType))
                {
                    return tType;
                }

                throw new SerializationException("허용되지 않은 형식: " + typeName);
            }

            private static bool IsAllowed(Type pType)
            {
                // Arrays are unwrapped to their element type, so string[][] is judged as string.
                while (pType.IsArray)
                {
                    pType = pType.GetElementType();
                }

                if (pType == typeof(MessageHelper) || pType == typeof(string))
                {
                    return true;
                }

                // For example, Dictionary<string,string> passes, while List<int> fails on its
                // argument.
                if (pType.IsGenericType && pType.Assembly == typeof(object).Assembly && pType.Namespace == "System.Collections.Generic")
                {
                    foreach (Type tArg in pType.GetGenericArguments())
                    {
                        if (tArg != typeof(string)) { return false; }
                    }

                    return true;
                }

                return false;
            }
        }
    }
}
