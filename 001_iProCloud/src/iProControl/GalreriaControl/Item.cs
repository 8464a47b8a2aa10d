/*
 * Holds one code entry: its insurance division, validity dates, two prices, and calculation,
 * standard, unit and count fields. When it is serialized through ISerializable, each of these
 * values is written under its own property name.
 */
using System;
using System.Runtime.Serialization;

namespace iProCloud.iProControl.GalreriaControl
{
    [Serializable]
    public class Item : System.Runtime.Serialization.ISerializable
    {
        public string Code { get; set; }
        public string CodeName { get; set; }

        public int InsuranceDiv { get; set; }
        public string AllUner { get; set; }
        public DateTime ApplyDate { get; set; }
        public DateTime EndDate { get; set; }
        public int Price { get; set; }
        public int BPrice { get; set; }

        public string CalcFlag { get; set; }
        public string Standard { get; set; }
        public string Unit { get; set; }
        public double Count { get; set; }

        /// <summary>
        /// Sets the prices and count to zero and the three text fields to empty strings. Code,
        /// CodeName and AllUner are not set here and stay null.
        /// </summary>
        public Item()
        {
            Price = 0;
            BPrice = 0;
            CalcFlag = "";
            Standard = "";
            Unit = "";
            Count = 0;
        }

        public Item(SerializationInfo info, StreamingContext ctxt)
        {
        }

        /// <summary>
        /// Adds all twelve properties, each keyed by its exact property name, so any reader of this
        /// data must use the same names.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Code", Code);
            info.AddValue("CodeName", CodeName);
            info.AddValue("InsuranceDiv", InsuranceDiv);
            info.AddValue("AllUner", AllUner);
            info.AddValue("ApplyDate", ApplyDate);
            info.AddValue("EndDate", EndDate);
            info.AddValue("Price", Price);
            info.AddValue("BPrice", BPrice);
            info.AddValue("CalcFlag", CalcFlag);
            info.AddValue("Standard", Standard);
            info.AddValue("Unit", Unit);
            info.AddValue("Count", Count);
        }
    }

}
