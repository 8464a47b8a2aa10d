// Stand-in for DevExpress (DevExpress.Data, DevExpress.Data.Mask): sort/summary enums and mask settings kept as set.
using System;
using System.Collections.Generic;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.Data.Mask
{
    /// <summary>
    /// Empty here: the library's NumericMaskManager and RegExpMaskManager parse and format masked
    /// input.
    /// </summary>
    public class NumericMaskManager { }
    public class RegExpMaskManager { }
}

namespace DevExpress.Data.Mask.Internal
{
    public class MaskSettings<TMaskType>
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public event EventHandler Changed;
        public void Set(string name, object value) { values[name] = value; Changed?.Invoke(this, EventArgs.Empty); }
        public object Get(string name) => values.TryGetValue(name, out var v) ? v : null;
        public string MaskExpression => Get("mask") as string;
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskSettings : DevExpress.Data.Mask.Internal.MaskSettings<MaskType> { }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool BeepOnError { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
    }
}

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(System.ComponentModel.CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public System.ComponentModel.CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    /// <summary>The key of a group row: the data row its children start at.</summary>
    public class GroupRowInfo
    {
        /// <summary>
        /// This is the only member here; the library's GroupRowInfo also carries the group's level
        /// and child row count.
        /// </summary>
        public int ChildControllerRow { get; set; }
    }
}

namespace DevExpress.Data.Filtering
{
    public enum FindMode { Default, Always, FindClick }
    public enum FilterCondition { Default, Contains, StartsWith, Equals, Like }
}
