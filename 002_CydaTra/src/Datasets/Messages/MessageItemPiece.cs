/*
 * Represents one piece of a message for display and UI Automation, reading most values from the
 * wrapped NORSANEX.MessagePiece or from the owning MessageItem and its Message. MessageItem
 * creates each piece and then sets the first and last flags. Received is copied once at
 * construction, while the other properties are read again on every access. DateText and ImageNamed
 * build display values: a localized date line that names the sender or the recipient group, and
 * either a thumbnail path or a fixed icon name.
 */
using NORSANEX.Helpers;
using System;
using System.Collections.Generic;
using System.Threading;

namespace CydaTra.Datasets.Messages
{
    public class MessageItemPiece : NORSANEX.IAccessibleElement
    {
        public MessageItem OwnerMessageItem { get; private set; }
        public NORSANEX.MessagePiece MessagePiece { get; private set; }
        public bool Received { get; private set; }
        public bool IsFirstMessagePiece { get; set; }
        public bool IsLastMessagePiece { get; set; }
        public int PieceIndex { get; set; }
        
        public MessageItemPiece(MessageItem messageItem, NORSANEX.MessagePiece messagePiece)
        {
            OwnerMessageItem = messageItem;
            MessagePiece = messagePiece;
            // This value is taken from the owner when the piece is built, so the owner must have
            // Received set before it creates its pieces.
            Received = messageItem.Received;
        }

        /// <summary>
        /// DateText and Text are joined with one space, and the localized date is rebuilt on every
        /// read.
        /// </summary>
        public string AccessibilityLabel { get { return DateText + " " + Text; } } // for UI Automation

        public NORSANEX.Message.Kind MessageKind { get { return OwnerMessageItem.Message.MessageKind; } }
        public long MessageTimestamp { get { return OwnerMessageItem.Timestamp; } }
        public long MessageSortID { get { return OwnerMessageItem.Message.SortID; } }
        public NORSANEX.MessagePiece.Kind MessagePieceKind { get { return MessagePiece.MessagePieceKind; } }
        public string Text { get { return MessagePiece.Text; } }
        public bool IsTextMessagePiece { get { return MessagePiece.MessagePieceKind == NORSANEX.MessagePiece.Kind.KindText; } }

        public string DateText
        {
            get
            {
                // RealDate is shown rather than Date, converted to local time. ToLocalTime treats
                // a DateTime of Unspecified kind as UTC.
                DateTime dateTime = OwnerMessageItem.RealDate.ToLocalTime();
                // Uses the month abbreviation, day and year in the current thread's culture, then
                // a space and that culture's short time pattern.
                string dateString = (dateTime.ToString("MMM dd, yyy ", System.Threading.Thread.CurrentThread.CurrentCulture) + dateTime.ToString(System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern, System.Threading.Thread.CurrentThread.CurrentCulture));

                // Received pieces name the sender and sent pieces name the group the message went
                // to, through two different localization keys.
                if(Received)
                {
                    return L10N.Localize("DateXFromSenderY_Info", new Dictionary<string, string>() { { "messagedatetime", dateString }, { "sender", OwnerMessageItem.Message.SenderName } });
                }

                return L10N.Localize("DateXToRecipientY_Info", new Dictionary<string, string>() { { "messagedatetime", dateString }, { "recipients", OwnerMessageItem.Message.Group.Name } });
            }
        }
        public string ImageNamed
        {
            get 
            {
                NORSANEX.MessagePiece.Kind messagePieceKind = MessagePiece.MessagePieceKind;
                
                // An image piece uses its own thumbnail only when the path is non-null and
                // non-empty. An image without a thumbnail, a text piece and any unlisted kind all
                // fall through to MissingImageIcon.
                if (messagePieceKind == NORSANEX.MessagePiece.Kind.KindImage && MessagePiece.ThumbnailPath != null && MessagePiece.ThumbnailPath.Length > 0)
                    return MessagePiece.ThumbnailPath;
                else if (messagePieceKind == NORSANEX.MessagePiece.Kind.KindVideo)
                    return "VideoAttachment";
                else if (messagePieceKind == NORSANEX.MessagePiece.Kind.KindAudio)
                    return "ClippingSoundIcon";
                else if (messagePieceKind == NORSANEX.MessagePiece.Kind.KindVCard)
                    return "VCardIcon";
                else if (messagePieceKind == NORSANEX.MessagePiece.Kind.url)
                    return "GenericURLIcon";
                else
                    return "MissingImageIcon";
            } 
        }
        /// <summary>
        /// The name is spelled as it is on the NORSANEX MessagePiece, so renaming it would break
        /// bindings that use it.
        /// </summary>
        public bool ThumbnailNeedsFilp { get { return MessagePiece.ThumbnailNeedsFilp; } }
    }
}
