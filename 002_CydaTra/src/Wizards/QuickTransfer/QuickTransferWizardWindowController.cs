/*
 * Opens the quick-transfer wizard for a device with the app picker as its only step, preloaded
 * with the given paths so that loading begins on activation when any paths are given.
 */
using System;
using System.Collections.Generic;
using System.Windows;


using NORSANEX;

namespace CydaTra.Wizards.QuickTransfer
{
    public class QuickTransferWizardWindowController : WizardWindowController
    {
        public QuickTransferWizardWindowController(Device device, List<String> paths) : base(L10N.Localize("QuickTransfer_UserAction"), device, true)
        {
            var controller = new QuickTransferWizardViewController() {
                DraggedPaths = paths
            };

            this.AddController(controller);
        }
    }
}
