/*
 * Turns the native actions of an iOS device into bindable objects and builds a device's context
 * menu from them. Actions and QuickActions fetch the native lists only when the item's device is
 * an iOSDevice, and return an empty list otherwise. Menu appends the actions to a
 * DeviceActionMenu, turning native separators into menu separators and wiring each entry to
 * ExecuteASync. CommonActions intersects the action lists of several items by title for use on
 * many devices at once. Each wrapper keeps its native action privately, so Matches and
 * ExecuteASync can hand work back to it.
 */
using BetterDP;
using NORSANEX;
using Functional;
using System.Collections.Generic;
using System.Linq;
using ViewKit;
using ImageSource = System.Windows.Media.ImageSource;
using MenuItem = ViewKit.MenuItem;
using ContextMenu = ViewKit.ContextMenu;
using ControlEnum = System.Windows.Controls;
using System.Windows;

namespace CydaTra
{
    /// <summary>
    /// Wraps one NORSANEX.DeviceAction and copies its fields into dependency properties once, at
    /// construction, so views can bind to them.
    /// </summary>
    public class DeviceAction: DependencyObject, ISeparableItem
    {
        static DeviceAction()
        {
            // Runs once before the first instance is created, so the [DP] properties below are set
            // up before any Get or Set call uses them.
            DP.InitializeProperties(typeof(DeviceAction));
        }

        public static List<DeviceAction> Actions(DeviceItem item)
        {
            NORSANEX.iOSDevice? device = item.Device as NORSANEX.iOSDevice;
            if (device == null) { return new List<DeviceAction>(); }
            return NORSANEX.DeviceAction.actions(device).ToList().Map(o => new DeviceAction(o));
        }

        public static List<DeviceAction> QuickActions(DeviceItem item)
        {
            NORSANEX.iOSDevice? device = item.Device as NORSANEX.iOSDevice;
            if (device == null) { return new List<DeviceAction>(); }
            return NORSANEX.DeviceAction.quickActions(device).ToList().Map(o => new DeviceAction(o));
        }

        public static ControlEnum.ContextMenu Menu(DeviceItem item)
        {
            DeviceActionMenu menu = new DeviceActionMenu(item);
            // Holds the last action seen, separator or not, so a run of separators becomes one.
            // Because it starts as null, a separator at the head of the list is dropped:
            // null?.isSeparator() == false evaluates to false.
            DeviceAction previousItem = null;
            List<ControlEnum.Control> actions = new List<ControlEnum.Control>();
            Actions(item).ForEach(o =>
            {
                if (o.Action.isSeparator())
                {
                    if (previousItem?.Action.isSeparator() == false)
                    {
                        actions.Add(new Separator());
                    }
                } else
                {
                    // The command captures this single item, so choosing the entry runs the action
                    // on that one device; the can-execute predicate always allows it.
                    var controlItem = new MenuItem() {Header = o.Title, Icon = o.Icon, Command = new RelayCommand(o2 => o.ExecuteASync(new List<DeviceItem> { item }), o2 => true)};
                    if (o.IsDestructive)
                    {
                        // Needs the menu's Appearance, which is why the menu is created before the
                        // entries are built.
                        controlItem.Foreground = Colors.Color(Colors.PredefinedColor.Red, menu.Appearance);
                    }
                    actions.Add(controlItem);
                }
                previousItem = o;
            });
            // At most one separator can trail here, because consecutive separators were already
            // merged in the loop.
            if (actions.LastOrDefault() is ControlEnum.Separator separator) { actions.Remove(separator); }
            // These entries go after the search row, data submenu and separator that the
            // DeviceActionMenu constructor already added.
            actions.ForEach(o => menu.Items.Add(o));
            return menu;
        }

        private DeviceAction(NORSANEX.DeviceAction action)
        {
            Action = action;
            Title = action.title();
            Subtitle = action.subtitle();
            IsQuickAction = action.isQuickAction();
            IsAllowedOnMultipleDevices = action.isAllowedOnMultipleDevices();
            IsSeparator = action.isSeparator();
            IsDestructive = action.isDestructive();
            NotInTools = action.notInTools();
            IconName = action.iconName();
            ColorIconName = action.colorIconName();
            HasBadge = action.hasBadge();
            // If the named image isn't found, falls back to the generic tools template. IconName
            // is rewritten as well, so bindings see the name actually in use.
            Icon = Image.ImageNamed(IconName);
            if (Icon == null)
            {
                IconName = "Tools_Stroke_Template";
                Icon = Image.ImageNamed(IconName);
            }
            // ColorIcon stays unset when the color icon name is empty.
            if (ColorIconName.Length > 0)
            {
                ColorIcon = Image.ImageNamed(ColorIconName);
            }
            // For example, title "Restart" with subtitle "Reboots" gives "Restart:\nReboots"; with
            // an empty subtitle it gives just "Restart".
            ToolTip = (action.subtitle().Length > 0) ? action.title() + ":\n" + action.subtitle() : action.title();
            
        }

        public static IList<DeviceAction> CommonActions(List<DeviceItem> items)
        {
            if (items == null) { return new List<DeviceAction>(); }
            List<ObservableCollection<DeviceAction>> actionLists = items.Map(o => o.Actions);
            ObservableCollection<DeviceAction> available = actionLists.FirstOrDefault();
            if (available == null) { return new List<DeviceAction>(); }
            IEnumerable<ObservableCollection<DeviceAction>> rest = actionLists.Skip(1);
            // With a single item, that item's list is returned as it is, without the
            // IsAllowedOnMultipleDevices filter applied at the end.
            if (rest.Count() <= 0) { return available; }
            ObservableCollection<DeviceAction> available1 = available;
            // Each remaining list is narrowed to the titles already in the running set, and the
            // lambda yields null for the rest. For example, {Restart, Backup} and then {Backup,
            // Erase} leaves {Backup}. The kept instances come from the later list.
            rest.ToList().ForEach(o => available1 = new ObservableCollection<DeviceAction>(o.ToList().CompactMap(a => available1.Any(b => b.Title == a.Title) ? a : null)));
            return available1.Filter(o => o.IsAllowedOnMultipleDevices);
        }

        public bool Matches(string text)
        {
            return Action.matches(text);
        }

        public void ExecuteASync(List<DeviceItem> items)
        {
            // Items whose device isn't an iOSDevice are left out, so the native call receives only
            // iOS devices.
            List<NORSANEX.iOSDevice> devices = items.CompactMap(o => o.Device as NORSANEX.iOSDevice);
            Action.executeASync(new NORSANEX.iOSDevice_ObjectVector(devices));
        }

        private NORSANEX.DeviceAction Action { get; set; }

        [DP] public string Title        { get => this.Get<string>("Title"); set => this.Set(value, "Title"); }
        [DP] public string Subtitle     { get => this.Get<string>("Subtitle"); set => this.Set(value, "Subtitle"); }
        [DP] public bool IsQuickAction  { get => this.Get<bool>("IsQuickAction"); set => this.Set(value, "IsQuickAction"); }
        [DP] public bool IsAllowedOnMultipleDevices { get => this.Get<bool>("IsAllowedOnMultipleDevices"); set => this.Set(value, "IsAllowedOnMultipleDevices"); }
        [DP] public bool IsSeparator    { get => this.Get<bool>("IsSeparator"); set => this.Set(value, "IsSeparator"); }
        [DP] public bool IsDestructive  { get => this.Get<bool>("IsDestructive"); set => this.Set(value, "IsDestructive"); }
        [DP] public bool NotInTools     { get => this.Get<bool>("NotInTools"); set => this.Set(value, "NotInTools"); }
        [DP] public string IconName      { get => this.Get<string>("IconName"); set => this.Set(value, "IconName"); }
        [DP] public string ColorIconName { get => this.Get<string>("ColorIconName"); set => this.Set(value, "ColorIconName"); }
        [DP] public ImageSource Icon     { get => this.Get<ImageSource>("Icon"); set => this.Set(value, "Icon"); }
        [DP] public ImageSource ColorIcon { get => this.Get<ImageSource>("ColorIcon"); set => this.Set(value, "ColorIcon"); }
        [DP] public string ToolTip  { get => this.Get<string>("ToolTip"); set => this.Set(value, "ToolTip"); }
        [DP] public bool HasBadge    { get => this.Get<bool>("HasBadge"); set => this.Set(value, "HasBadge"); }
    }
}
