using System;
using System.Runtime.InteropServices;
using NORSANEX.Interop;
using Xunit;

namespace CydaTra.Tests
{
    // The start's single-instance forwarding: a second copy hands its document or link to the running
    // copy in a WM_COPYDATA message, which the main window reads with CopyDataMessage. Sending goes
    // through user32 (not under Mono), so the message is laid out here as CopyDataMessage.SendMessage
    // lays it out: dwData the id, the data "Name\nContent" in UTF-16 with its terminating zero.
    public class StartTests
    {
        static CopyDataMessage Receive(int id, string text)
        {
            IntPtr data = text == null ? IntPtr.Zero : Marshal.StringToHGlobalUni(text);
            var copyData = new User32.COPYDATASTRUCT { dwData = (IntPtr)id, cbData = text == null ? 0 : (text.Length + 1) * 2, lpData = data };
            IntPtr lParam = Marshal.AllocHGlobal(Marshal.SizeOf(copyData));
            try
            {
                Marshal.StructureToPtr(copyData, lParam, false);
                return CopyDataMessage.DataMessageFromCopyDataStruct(lParam);
            }
            finally
            {
                Marshal.FreeHGlobal(lParam);
                if (data != IntPtr.Zero) Marshal.FreeHGlobal(data);
            }
        }

        [Fact]
        public void ADocumentForwardedByASecondCopyReachesTheRunningCopyWithItsPath()
        {
            var message = Receive(0xC123, "OpenFile\nC:\\Backups\\My iPhone.imazing");

            Assert.Equal(0xC123, message.Id);
            Assert.Equal("OpenFile", message.Name);
            Assert.Equal("C:\\Backups\\My iPhone.imazing", message.Content);
        }

        [Fact]
        public void OnlyTheFirstLineFeedSeparatesTheNameAndAnEmptyContentStays()
        {
            Assert.Equal("line 1\nline 2", Receive(1, "Activation\nline 1\nline 2").Content);
            Assert.Equal("", Receive(1, "Activation\n").Content);
        }

        [Fact]
        public void DataThatIsNotADataMessageIsNotRead()
        {
            Assert.Null(Receive(1, "OpenFile without a separator"));
            Assert.Null(Receive(1, null));
        }

        [Fact]
        public void ANameThatIsNotADataMessageGetsNoId()
        {
            Assert.Null(DataMessageID.GetDataMessageID("Quit"));
        }
    }
}
