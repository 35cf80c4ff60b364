/*
 * An empty attribute with no members, applied purely as a marker.
 */
using System;
using System.Windows;

namespace System.Windows
{
    public class DP : Attribute
    {
    }
}
