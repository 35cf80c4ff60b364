/*
 * Declares the call context-menu controller as a ContextMenuController subclass whose constructor
 * only runs InitializeComponent and adds nothing else.
 */
using NORSANEX;
using NORSANEX.Notifications;
using CydaTra.Datasets.BaseClasses;
using System.Windows;
using System.Windows.Controls;
using NORSANEX.CSharp.Windows;
using System.ComponentModel.Design.Serialization;

namespace CydaTra.Datasets.Calls
{
    public partial class CallMenuController : ContextMenuController
    {
        public CallMenuController()
        {
            InitializeComponent();
        }
    }
}
