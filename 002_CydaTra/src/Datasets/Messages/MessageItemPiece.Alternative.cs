/*
 * Builds the display model for one message by splitting it into pieces, each holding either a run
 * of text or one attachment, in display order. Messages with no text but with attachments get one
 * piece per attachment. Other messages get a text piece followed by attachment pieces. iMessage
 * text is cut at object replacement characters, and attachments are placed after the text that
 * names them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using NORSANEX;
using NORSANEX.Data;
using NORSANEX.Data.Generic;

namespace CydaTra.Datasets.Messages
{
    public partial class MessageItem
    {
        public MessageItem(Message message)
        {
			Message = message;
			
			Pieces = new List<MessageItemPiece>();
			
			// Senders not from the address book are matched to a filtered address book contact
			// whose stamped numbers include their phone with a "P:" prefix; Contact stays null
			// when none matches.
			if (message.IsAddressBookContact == false)
				Contact = DataSet.Current.AddressBookDataFilter.FilteredData.FirstOrDefault(c => c.StampedPhoneNumbers.Contains("P:" + message.Contact.Phone));
			
			if (Message.Text == null && Attachments.Count > 0)
			{
				foreach (var attachment in Attachments)
				{
					MessageItemPiece piece = new MessageItemPiece(message);
					piece.ContainedAttachment = attachment.Attachment;
					
					Pieces.Add(piece);
				}
			}
			else
			{
				string[] thePieces = null;
				
				// Only iMessage text is split, at U+FFFC object replacement characters; other
				// types keep thePieces null and take the single-piece path below.
				if (message.Type == MessageItemType.Imessage)
					thePieces = Message.Text.Split('\uFFFC');
				
				if (thePieces == null || thePieces.Count() <= 1)
				{
					var mip = new MessageItemPiece(message);
					
					if (thePieces == null)
						mip.ContainedText = Message.Text;
					else
						mip.ContainedText = thePieces[0];
					
					Pieces.Add(mip);
					
					// Every attachment also found in message.Attachments then gets its own piece
					// after the text piece, in list order.
					var excessAttachments = Attachments.Where(a => message.Attachments.Contains(a.Attachment) && mip.ContainedAttachment != a.Attachment).ToList();
					
					while (excessAttachments.Count > 0)
					{
						mip = new MessageItemPiece(message);
						mip.ContainedAttachment = excessAttachments[0].Attachment;
						
						Pieces.Add(mip);
						excessAttachments.RemoveAt(0);
					}
				}
				else
				{
					var textPieces = new List<MessageItemPiece>();
					
					foreach (string piece in thePieces)
					{
						// Whitespace-only fragments, such as those around a leading or trailing
						// U+FFFC, are dropped.
						if (string.IsNullOrWhiteSpace(piece) == false)
						{
							var mip = new MessageItemPiece(message);
							mip.ContainedText = piece;
							textPieces.Add(mip);
						}
					}
					
					var attachmentPieces = new List<MessageItemPiece>();
					
					foreach (var mip in this.Attachments)
					{
						var piece = new MessageItemPiece(message);
						piece.ContainedAttachment = mip.Attachment;
						attachmentPieces.Add(piece);
					}
					
					// find the appropiate attachment for each text piece (as accurately as possible)
					if (attachmentPieces.Count == 1)
					{
						// A single attachment is inserted right after the first text piece
						// containing its file name without extension; if no text matches, it stays
						// in attachmentPieces and is appended after all text.
						var fileName = System.IO.Path.GetFileNameWithoutExtension(attachmentPieces[0].ContainedAttachment.FileName);
						
						for (int i = 0; i < textPieces.Count; ++i)
						{
							if (textPieces[i].ContainedText.Contains(fileName))
							{
								// move after
								var p = attachmentPieces[0];
								attachmentPieces.RemoveAt(0);
								textPieces.Insert(i + 1, p);
								
								break;
							}
						}
					}
					else if (attachmentPieces.Count > 1)
					{
						var replacementtPieces = new List<MessageItemPiece>();
						
						// Walks the text pieces in order, emitting each one followed by every
						// leading attachment whose name appears in it. Example: with texts "see
						// photo.jpg" and "ok" and attachments photo.jpg and x.png, photo.jpg
						// follows the first text, "ok" matches nothing, and x.png is left for the
						// end.
						for (int i = 0; i < textPieces.Count; ++i)
						{
							var piece = textPieces[i];
							
							while (attachmentPieces.Count > 0)
							{
								var fileName = System.IO.Path.GetFileNameWithoutExtension(attachmentPieces[0].ContainedAttachment.FileName);
								
								// The test is always against the current text piece, so several
								// consecutive attachments can follow one text.
								if (textPieces[i].ContainedText.Contains(fileName))
								{
									replacementtPieces.Add(piece);
									
									piece = attachmentPieces[0];
									attachmentPieces.RemoveAt(0);
								}
								else
									break;
							}
							
							replacementtPieces.Add(piece);
							
							if (attachmentPieces.Count == 0)
							{
								for (int j = i + 1; j < textPieces.Count; ++j)
									replacementtPieces.Add(textPieces[j]);
								
								break;
							}
						}
						
						textPieces = replacementtPieces;
					}
					
					Pieces.AddRange(textPieces.ToArray());
					// Attachments that matched no text land after all text pieces.
					Pieces.AddRange(attachmentPieces.ToArray());
				}
			}
        }
		
		public Message Message { get; set; }
		public List<MessageItemPiece> Pieces { get; set; }
		
		#region Computed properties
		
		public string MessageWithMultipleLines
		{
			get
			{
				if (this.Message.Text == null)
					return null;
				
				string withMultipleLines = Message.Text.Replace("\n", "\n");
				return withMultipleLines;
			}
		}
		
		public Contact Contact { get; set; }
		public List<MessageAttachment> Attachments { get { return Message.MessageAttachments; } }
		
		public string DateText
		{
			get
			{
				if (SpecificFilesMessagesPath != null)
					return "";
				
				return NORSANEX.DateTimeHelper.StringFromDateAccordingTo(this.Message.Date, DateToStringMode.NumericAdaptToTimeOrNumericAdaptToDateThenTime);
			}
		}
		
		public string MessageStatusTextColorIndex { get { return Message.IsRead ? "1" : "0"; } }
		
		public string MessageTypeTitle { get { return Message.Type == MessageItemType.Imessage ? "iMessage" : "SMS"; } }
		
		#endregion
    }
	
	public class MessageItemPiece
	{
		public MessageItemPiece(Message parentMessage)
		{
			ParentMessage = parentMessage;
		}
		
		public Message ParentMessage { get; set; }
		public string ContainedText { get; set; }
		public MessageAttachment ContainedAttachment { get; set; }
		public int PieceIndex { get; set; }
	}
}
