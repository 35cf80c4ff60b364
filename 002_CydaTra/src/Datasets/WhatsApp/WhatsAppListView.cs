/*
 * Each time a row's container is prepared for a WhatsApp message, rows whose message kind is Other
 * are disabled, and image, video, sticker, animated image or URL messages whose media is not
 * loaded are queued with MediaHandler when one is set.
 */
using NORSANEX;
using System.Windows;
using System.Windows.Controls;

namespace CydaTra.Datasets.WhatsApp
{
	public class WhatsAppListView : ListView
	{
		public MessagesMediaHandler<WhatsAppMessageDisplayItem> MediaHandler { get; set; }

		protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
		{
			base.PrepareContainerForItemOverride(element, item);
			WhatsAppMessageDisplayItem i = item as WhatsAppMessageDisplayItem;
			if (i != null)
			{
				ListViewItem listViewItem = element as ListViewItem;
				if (listViewItem != null)
				{
					listViewItem.IsEnabled = (i.Item.MessageKind != NORSANEX.MessageBase.Kind.Other);
				}
				if (i.Item.MessageKind == MessageBase.Kind.Image ||
					i.Item.MessageKind == MessageBase.Kind.ImageWithCaption ||
					i.Item.MessageKind == MessageBase.Kind.Video ||
					i.Item.MessageKind == MessageBase.Kind.VideoWithCaption ||
					i.Item.MessageKind == MessageBase.Kind.Sticker ||
					i.Item.MessageKind == MessageBase.Kind.AnimatedImage ||
					i.Item.MessageKind == MessageBase.Kind.Url)
				{
					// Items already marked loaded are skipped, but an unloaded item is queued
					// again each time its container is prepared.
					if (!i.IsMediaLoaded && MediaHandler != null)
					{
						MediaHandler.AddToQueue(i);
					}
				}
			}
		}
	}
}
