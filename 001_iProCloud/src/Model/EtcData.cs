namespace iProCloud.Model {
    /// <summary>
    /// Code and value pair for lookup lists. Both start as null until set.
    /// </summary>
    class EtcData {
        public string Code { get; set; }
        public string Value { get; set; }
    }
}
