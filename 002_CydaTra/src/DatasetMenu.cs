/*
 * Builds a context menu with one item per dataset, labelled with its name, whose command calls the
 * given action with that dataset. The color icon is used when present; otherwise the template icon
 * is converted and flagged as a template.
 */
using System;
using System.Collections.Generic;
using DevKit;
using ViewKit;

namespace CydaTra
{
    public class DatasetMenu : ContextMenu
	{
		public DatasetMenu(IEnumerable<Dataset> datasets, Action<Dataset> action)
		{
			foreach (var dataset in datasets)
			{
				var menuItem = new MenuItem
				{
					Header = dataset.Name,
					Icon = dataset.ColorIcon,
					IconIsTemplate = false,
					IconSize = 24,
					Command = new RelayCommand(_ => action(dataset))
				};
				if (menuItem.Icon == null)
				{
					var templateIcon = dataset.TemplateIcon;
					if (templateIcon != null)
					{
						menuItem.Icon = templateIcon.ToImageSource();
						menuItem.IconIsTemplate = true;
					}
				}
				Items.Add(menuItem);
			}
		}
	}
}
