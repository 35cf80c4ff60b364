/*
 * Launches two companion executables found next to this assembly and exchanges MessageDictionary
 * payloads with them through the Windows WM_COPYDATA message. When a target is not running, the
 * payload travels as XML, Base64 encoded in a "--start-options:" launch argument. When it is
 * running, a Messenger finds the target's hidden message-only window by its title and sends the
 * same XML synchronously. Each Messenger owns a hidden MessageWindow titled with this process's
 * entry assembly name, and a static hook on it checks the Sender/Target/Info envelope of incoming
 * messages and raises Received on the Messenger registered under the sender's name. Messengers are
 * created on the WPF dispatcher thread, and the static Lock makes background sends run one at a
 * time.
 */
using NORSANEX;
using NORSANEX.Interop;
using DevKit.Alert;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Interop;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using static CydaTra.Helpers.IPC.Messenger;

using Diag = System.Diagnostics;

namespace CydaTra.Helpers
{
    public class IPC
    {
        /// <summary>
        /// Shared by the SendMessageTo... overloads for both targets, so launches and sends from
        /// their background tasks never overlap.
        /// </summary>
        private static object Lock { get; set; } = new object();

        /// <summary>
        /// Matches by process name only, so any process with that name counts as running.
        /// </summary>
        public static bool IsiMazingRunning()
        {
            return Diag.Process.GetProcessesByName("iMazing").Length > 0;
        }
        public static bool IsiMazingMiniRunning()
        {
            return Diag.Process.GetProcessesByName("IMazing Mini").Length > 0;
        }

        /// <summary>
        /// Returns at once when the process is already running, so the payload is not delivered in
        /// that case; SendMessageToiMazing sends to a running process instead.
        /// </summary>
        public static void StartIMazing(bool waitUntilLaunched = false, MessageDictionary message = null)
        {
            if (message == null)
                message = new MessageDictionary();

            XmlSerializer s = null;
            String messageInfo = "";

            try
            {
                // The runtime type may be a subclass of MessageDictionary; if no serializer can be
                // built for it, an empty dictionary is used so the launch still happens, only
                // without the payload.
                s = new XmlSerializer(message.GetType());
            }
            catch
            {
                message = new MessageDictionary();
                s = new XmlSerializer(message.GetType());
            }

            if (IsiMazingRunning())
                return;

            try
            {
                // message cannot be null here, and an empty dictionary produces no launch
                // argument.
                if (message != null && message.Count > 0)
                {
                    using (StringWriter t = new StringWriter())
                    {
                        s?.Serialize(t, message);
                        messageInfo = t.ToString();
                    }
                }
                var iMazingPath = IPC.IMazingPath();
                if (iMazingPath != null)
                {
                    // The serialized XML is turned into UTF-8 bytes and then Base64, so quotes and
                    // angle brackets never reach the command line; the argument is
                    // "--start-options:" followed by that Base64 text.
                    if (messageInfo.Length > 0)
                        Diag.Process.Start(iMazingPath, "--start-options:" + Convert.ToBase64String(Encoding.UTF8.GetBytes(messageInfo)));
                    else
                        Diag.Process.Start(iMazingPath);
                }
                // Polls every 100 ms with no timeout, so the calling thread blocks until a process
                // with that name is seen.
                if (waitUntilLaunched)
                {
                    while (!IsiMazingRunning())
                    {
                        Thread.Sleep(100);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures in serializing, launching or waiting are handed to Box.Show and not
                // rethrown.
                Box.Show(ex);
            }
        }

        /// <summary>
        /// Same flow as StartIMazing, but it checks the process name "IMazing Mini" and launches
        /// "iMazing Mini.exe" from IMazingMiniPath.
        /// </summary>
        public static void StartIMazingMini(bool waitUntilLaunched = false, MessageDictionary message = null)
        {
            if (message == null)
                message = new MessageDictionary();
            XmlSerializer s = null;
            String messageInfo = "";
            try
            {
                s = new XmlSerializer(message.GetType());
            }
            catch
            {
                message = new MessageDictionary();
                s = new XmlSerializer(message.GetType());
            }

            if (IsiMazingMiniRunning())
                return;

            try
            {
                if (message != null && message.Count > 0)
                {
                    using (StringWriter t = new StringWriter())
                    {
                        s?.Serialize(t, message);
                        messageInfo = t.ToString();
                    }
                }
                var iMazingMiniPath = IPC.IMazingMiniPath();
                if (iMazingMiniPath != null)
                {
                    if (messageInfo.Length > 0)
                        Diag.Process.Start(iMazingMiniPath, "--start-options:" + Convert.ToBase64String(Encoding.UTF8.GetBytes(messageInfo)));
                    else
                        Diag.Process.Start(iMazingMiniPath);
                }
                if (waitUntilLaunched)
                {
                    while (!IsiMazingMiniRunning())
                    {
                        Thread.Sleep(100);
                    }
                }
            }
            catch (Exception ex)
            {
                Box.Show(ex);
            }
        }

        public static void SendMessageToiMazing(string key, string value, bool startIfNotRunning)
        {
            // A single string entry; the string value is written with the standard string
            // serializer by WriteXml.
            MessageDictionary message = new MessageDictionary { [key] = value };
            SendMessageToiMazing(message, startIfNotRunning);
        }

        public static void SendMessageToiMazingMini(string key, string value, bool startIfNotRunning = false)
        {
            MessageDictionary message = new MessageDictionary { [key] = value };
            SendMessageToiMazingMini(message, startIfNotRunning);
        }

        /// <summary>
        /// Returns at once and does the work on a new task. If startIfNotRunning is set and the
        /// target is down, the message goes out as launch arguments; otherwise it is sent to the
        /// running window. If startIfNotRunning is false and the target is down, Send finds no
        /// window and returns false, and that result is discarded.
        /// </summary>
        public static void SendMessageToiMazing(MessageDictionary message, bool startIfNotRunning)
        {
            new Task(() =>
            {
                lock (Lock)
                {
                    if (startIfNotRunning && !IPC.IsiMazingRunning())
                        StartIMazing(false, message);
                    else
                    {
                        // Blocks this task while the dispatcher thread creates or fetches the
                        // Messenger; the key "iMazing" is also the sender name that WndProc
                        // matches when replies come back.
                        var messenger = MessengerFor("iMazing");
                        if (messenger == null)
                            return;
                        messenger.Send(message);
                    }
                }
            }).Start();
        }

        /// <summary>
        /// Same as the other overload, but aimed at the "iMazing Mini" process and messenger key.
        /// </summary>
        public static void SendMessageToiMazingMini(MessageDictionary message, bool startIfNotRunning)
        {
            new Task(() =>
            {
                lock (Lock)
                {
                    if (startIfNotRunning && !IPC.IsiMazingMiniRunning())
                        StartIMazingMini(false, message);
                    else
                    {
                        var messenger = MessengerFor("iMazing Mini");
                        if (messenger == null)
                            return;
                        messenger.Send(message);
                    }
                }
            }).Start();
        } 

        public static string IMazingPath()
        {
            var assemblyLocation = Assembly.GetExecutingAssembly().CodeBase;
            if (assemblyLocation == null)
                return null;

            UriBuilder uri = new UriBuilder(assemblyLocation);
            return Path.GetDirectoryName(Uri.UnescapeDataString(uri.Path)) + Path.DirectorySeparatorChar + "iMazing.exe";
        }

        /// <summary>
        /// Same derivation as IMazingPath, with a different file name.
        /// </summary>
        public static string IMazingMiniPath()
        {
            var assemblyLocation = Assembly.GetExecutingAssembly().CodeBase;
            if (assemblyLocation == null)
                return null;

            UriBuilder uri = new UriBuilder(assemblyLocation);
            return Path.GetDirectoryName(Uri.UnescapeDataString(uri.Path)) + Path.DirectorySeparatorChar + "iMazing Mini.exe";
        }

        /// <summary>
        /// Sends and receives one XML envelope per WM_COPYDATA message. Each instance is bound to
        /// one target name and one hidden window, and the static registry and WndProc connect
        /// incoming messages back to these instances.
        /// </summary>
        public class Messenger
        {
            /// <summary>
            /// Mirrors the Win32 COPYDATASTRUCT: dwData is a tag, cbData is a byte count, and
            /// lpData is marshaled as a null-terminated ANSI string pointer.
            /// </summary>
            [StructLayout(LayoutKind.Sequential)]
            private struct CopyDataStruct
            {
                public IntPtr dwData;
                public int cbData;
                [MarshalAs(UnmanagedType.LPStr)]
                public string lpData;
            }
            
            [DllImport("user32.dll", SetLastError = true)]
            static extern IntPtr FindWindow(string className, string windowName);
            [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
            static extern IntPtr FindWindowEx(IntPtr parent, IntPtr childAfter, string className, string windowName);
            /// <summary>
            /// SendMessage returns only after the target's window procedure has handled the
            /// message, which keeps the marshaled lpData buffer alive while the other process reads
            /// it.
            /// </summary>
            [DllImport("User32.dll")]
            private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, ref CopyDataStruct lParam);

            public delegate void MessageDelegate(MessageDictionary info);
            /// <summary>
            /// Raised from WndProc on the UI thread, with only the Info part of the envelope, for
            /// messages whose Sender equals this Messenger's registry key.
            /// </summary>
            public event MessageDelegate Received;
            
            /// <summary>
            /// Returns null when there is no WPF Application. Otherwise it creates or reuses one
            /// Messenger per target name. Both the registry and the window are handled only on the
            /// dispatcher thread, which also gives the window a message loop.
            /// </summary>
            public static IPC.Messenger MessengerFor(string targetApp)
            {
                //We need to make sure we run on the main Thread since we require a window to work
                if(Application.Current == null)
                {
                    return null;
                }
                return Application.Current.Dispatcher.Invoke(() =>
                {
                    if (!Messengers.ContainsKey(targetApp))
                        Messengers[targetApp] = new Messenger(targetApp);
                    return Messengers[targetApp];
                });
                
            }

            /// <summary>
            /// Keyed by target name; WndProc also uses these keys to route incoming messages by
            /// their Sender.
            /// </summary>
            private static Dictionary<string, Messenger> Messengers { get; set; } = new Dictionary<string, Messenger>();

            /// <summary>
            /// Setup shows the window, which creates its HWND, so EnsureHandle returns the existing
            /// handle, and the hook then receives its messages. Each Messenger gets its own window,
            /// but all of them share one title and the same static WndProc, which routes by sender.
            /// So it does not matter which of this process's windows FindWindowEx picks.
            /// </summary>
            private Messenger(string targetApp)
            {
                Window = new MessageWindow();
                TargetApp = targetApp;
                Window.Setup();
                IntPtr WindowHandle = new WindowInteropHelper(Window).EnsureHandle();
                HwndSource source = HwndSource.FromHwnd(WindowHandle);
                source.AddHook(WndProc);
            }

            /// <summary>
            /// Wraps info in an envelope with Sender set to this entry assembly's name, Target and
            /// Info, serializes it to XML and sends it synchronously. Returns false when there is
            /// no entry assembly name, no target window, or any exception, which is written to the
            /// console.
            /// </summary>
            public bool Send(MessageDictionary info)
            {
                try
                {
                    MessageDictionary message = new MessageDictionary();
                    XmlSerializer s = new XmlSerializer(message.GetType());
                    string messageInfo = "";
                    var assemblyName = Assembly.GetEntryAssembly()?.GetName().Name;
                    if (assemblyName == null)
                        return false;

                    message["Sender"] = assemblyName;
                    message["Target"] = TargetApp;
                    message["Info"] = info ?? new MessageDictionary();
                    
                    // The envelope always has three entries at this point, so serialization always
                    // runs.
                    if (message != null && message.Count > 0)
                    {
                        using (StringWriter t = new StringWriter())
                        {
                            s.Serialize(t, message);
                            messageInfo = t.ToString();
                        }
                    }

                    // The window is looked up on every send, so a target that was restarted since
                    // the last send is still found.
                    IntPtr targetWindow = GetTargetWindow();
                    if (targetWindow == IntPtr.Zero)
                    {
                        return false;
                    }
                    // cbData is the byte length under Encoding.Default plus one for the
                    // terminating null that LPStr marshaling appends; 200 bytes of XML give a
                    // cbData of 201.
                    byte[] sarr = Encoding.Default.GetBytes(messageInfo);
                    int len = sarr.Length;
                    CopyDataStruct cds;
                    // WndProc on the receiving side never reads dwData.
                    cds.dwData = (IntPtr)100;
                    cds.lpData = messageInfo;
                    cds.cbData = len + 1;
                    SendMessage(targetWindow, User32.WM_COPYDATA, 0, ref cds);
                    return true;
                }
                catch(Exception e)
                {
                    Console.WriteLine(e.Message);
                }
                return false;
            }

            /// <summary>
            /// Searches only message-only windows, those with an HWND_MESSAGE parent, for the title
            /// that the target's MessageWindow.Setup sets. This means TargetApp must equal the
            /// target's entry assembly name.
            /// </summary>
            IntPtr GetTargetWindow()
            {
                IntPtr targetWindow = FindWindowEx(new IntPtr(MessageWindow.HWND_MESSAGE), IntPtr.Zero, null, "IPC.MessengerWindow." + TargetApp);
                return targetWindow;
            }

            private MessageWindow Window { get; set; }

            private string TargetApp { get; set; }

            /// <summary>
            /// Shared by every Messenger window. Deserializes lpData and silently drops anything
            /// that is not a MessageDictionary with string Sender, string Target and dictionary
            /// Info entries, that is addressed to another assembly, or that comes from a sender
            /// without a local Messenger. It always returns zero and leaves handled unset.
            /// </summary>
            private static IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
            {
                if (msg == User32.WM_COPYDATA)
                {
                    try
                    {
                        // The copied data is valid only during this call, so the string is read
                        // and parsed here.
                        var cds = Marshal.PtrToStructure(lParam, typeof(CopyDataStruct));
                        if (cds == null)
                            return IntPtr.Zero;
                        string receravedData = ((CopyDataStruct)cds).lpData;
                        XmlSerializer s = new XmlSerializer(typeof(MessageDictionary));
                        MessageDictionary message;
                        using (StringReader t = new StringReader(receravedData))
                        {
                            message = s?.Deserialize(t) as MessageDictionary;
                        }
                        if (message == null || !message.ContainsKey("Sender") || !message.ContainsKey("Target") || !message.ContainsKey("Info"))
                            return IntPtr.Zero;

                        if (!(message["Sender"] is string sender) || !(message["Target"] is string target) || !(message["Info"] is MessageDictionary info))
                            return IntPtr.Zero;
                        // Compared with the same entry assembly name that Setup puts into this
                        // window's title.
                        if (target != Assembly.GetEntryAssembly()?.GetName().Name)
                            return IntPtr.Zero;
                        // Only senders this process has itself opened a Messenger for, through
                        // MessengerFor, are delivered; all others are dropped.
                        if (!Messengers.ContainsKey(sender))
                            return IntPtr.Zero;
                        var value = Messengers[sender]?.Received;
                        value?.Invoke(info);
                    }
                    catch
                    {
                    }
                }
                return IntPtr.Zero;
            }

            /// <summary>
            /// A WPF window reparented under HWND_MESSAGE so it can receive WM_COPYDATA without
            /// being shown. Its title is what senders search for.
            /// </summary>
            private class MessageWindow : Window
            {
                /// <summary>
                /// HWND_MESSAGE parent makes this a message-only window: invisible and absent from
                /// enumeration, yet still found by FindWindowEx with an HWND_MESSAGE parent and able to get messages.
                /// </summary>
                internal const int HWND_MESSAGE = -3;

                /// <summary>
                /// Both stay zero until OnSourceInitialized runs, which happens when the HWND is
                /// created.
                /// </summary>
                IntPtr hwnd;
                IntPtr oldParent;

                [DllImport("user32.dll", SetLastError = true)]
                static extern IntPtr SetParent(IntPtr window, IntPtr parent);

                /// <summary>
                /// Runs once the HWND exists. Setup's Show or EnsureHandle triggers it, and it
                /// moves the window under HWND_MESSAGE, which hides it and makes it message-only.
                /// </summary>
                protected override void OnSourceInitialized(EventArgs e)
                {
                    base.OnSourceInitialized(e);

                    PresentationSource source = PresentationSource.FromVisual(this);
                    HwndSource hwndSource = source as HwndSource;

                    if (hwndSource != null)
                    {
                        // get window handle
                        hwnd = hwndSource.Handle;
                        // Set window parent to HWND_MESSAGE - this will hide the window
                        oldParent = SetParent(hwnd, (IntPtr)HWND_MESSAGE);
                        Visibility = Visibility.Hidden;
                    }
                }

                public void Setup()
                {
                    // FindWindowEx in the sending process looks for this exact title, so the prefix
                    // and the assembly name must match GetTargetWindow.
                    Title = "IPC.MessengerWindow.";
                    var assemblyName = Assembly.GetEntryAssembly()?.GetName().Name;
                    if (assemblyName != null)
                        Title += assemblyName;
                    
                    SetParent(hwnd, oldParent);
                    // Show creates the HWND and so triggers OnSourceInitialized; the title set
                    // above is therefore already in place when the window becomes findable.
                    Show();
                    Activate();
                }
            }

            /// <summary>
            /// Each entry is written as an Item element holding a Key element and a Value element,
            /// with the Value's runtime type name in a Type attribute and the value serialized
            /// inside it. Values must be non-null and XML serializable by their runtime type.
            /// </summary>
            public class MessageDictionary : Dictionary<string, object>, IXmlSerializable
            {
                public XmlSchema GetSchema()
                {
                    return null;
                }

                /// <summary>
                /// Scans all nodes that follow. A Key sets the pending key, and an accepted Value
                /// is stored under it; the key is then cleared, so a second Value without a new Key
                /// is dropped. For example, Key "a", Value 1, Value 2 stores only a=1. A repeated
                /// key overwrites the earlier value.
                /// </summary>
                public void ReadXml(XmlReader xmlReader)
                {
                    string key = "";
                    object value = null;
                    if (xmlReader == null)
                        return;
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element)
                        {
                            if (xmlReader.Name == "Key")
                            {
                                // Moves to the text node inside Key, whose Value is the key
                                // string.
                                xmlReader.Read();
                                key = xmlReader.Value;
                            }
                            else if (xmlReader.Name == "Value")
                            {
                                // Values with no Type attribute, an unresolvable type or a
                                // disallowed type are skipped; the pending key then pairs with the
                                // next accepted Value.
                                var typeName = xmlReader.GetAttribute("Type");
                                if (typeName == null)
                                    continue;
                                // WriteXml stores FullName without an assembly name, so
                                // Type.GetType finds only types in the calling assembly or the
                                // core library.
                                var t = Type.GetType(typeName);
                                if (t == null || !IsKnownType(t))
                                    continue;
                                // Returns the value's own element, as WriteXml emitted it, and
                                // moves the reader past the end of Value.
                                var valueString = xmlReader.ReadInnerXml();
                                XmlSerializer s = new XmlSerializer(t);
                                using(StringReader reader = new StringReader(valueString))
                                {
                                    value = s?.Deserialize(reader);
                                }
                                if (value != null && key != null)
                                {
                                    this[key] = value;
                                    key = null;
                                    value = null;
                                }
                            }
                        }
                    }
                }

                /// <summary>
                /// Accepts a type only if it, its element type and all its generic arguments,
                /// checked recursively, come from the core library or this assembly. For example,
                /// List&lt;string&gt; passes, while an array of a type from any other assembly
                /// fails.
                /// </summary>
                private static bool IsKnownType(Type t)
                {
                    if (t.HasElementType)
                        return IsKnownType(t.GetElementType());
                    if (t.Assembly != typeof(object).Assembly && t.Assembly != typeof(MessageDictionary).Assembly)
                        return false;
                    foreach (var arg in t.GetGenericArguments())
                    {
                        if (!IsKnownType(arg))
                            return false;
                    }
                    return true;
                }

                public void WriteXml(XmlWriter writer)
                {
                    foreach (var item in this)
                    {
                        XmlSerializer s = new XmlSerializer(item.Value.GetType());

                        writer.WriteStartElement("Item");
                        writer.WriteElementString("Key", item.Key);
                        writer.WriteStartElement("Value");
                        // This is the name ReadXml passes to Type.GetType and IsKnownType.
                        writer.WriteAttributeString("Type", item.Value.GetType().FullName);
                        s.Serialize(writer, item.Value);
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }
                }
            }
        }
    }
}
