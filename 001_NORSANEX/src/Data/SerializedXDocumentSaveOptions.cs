/*
 * Mirrors the XML save options; ToString casts these values directly.
 */
using System;

namespace NORSANEX.Data
{
    [Flags]
    public enum SerializedXDocumentSaveOptions
    {
        None,
        DisableFormatting,
        OmitDuplicateNamespaces,
    };
}
