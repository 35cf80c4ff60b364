namespace NORSANEX
{
    /// <summary>
    /// One label and value row of a device's infos (Device.AllDeviceInfos, the battery infos).
    /// </summary>
    public class TextInfoValue
    {
        public string Label { get; }
        public string Value { get; }

        public TextInfoValue(string label, string value)
        {
            Label = label ?? "";
            Value = value ?? "";
        }

        /// <summary>
        /// True when the label or the value contains the search text, case ignored; an empty
        /// search matches every row.
        /// </summary>
        public bool Matches(string searchText)
        {
            if (string.IsNullOrEmpty(searchText))
                return true;
            return Label.IndexOf(searchText, System.StringComparison.CurrentCultureIgnoreCase) >= 0
                || Value.IndexOf(searchText, System.StringComparison.CurrentCultureIgnoreCase) >= 0;
        }
    }
}
