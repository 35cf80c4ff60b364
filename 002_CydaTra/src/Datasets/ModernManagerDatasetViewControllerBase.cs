/*
 * Non-generic base that exposes the manager through GetManager, without the generic item or
 * manager types.
 */
using NORSANEX;
using CydaTra.UICustom.DialogBox;
namespace CydaTra.Datasets
{
	public abstract class ModernManagerDatasetViewControllerBase : DatasetViewController
	{
		public abstract ModernDatasetManager GetManager();

		public ModernManagerDatasetViewControllerBase(iOSDataset dataset, Device device)
			: base(dataset, device)
		{
		}
	}
}
