/*
 * Device listener class with an empty constructor and no members.
 */
using NORSANEX;
using NORSANEX.Debugging;
using NORSANEX.Notifications;


namespace CydaTra.Test.Calvetec
{
	class DeviceListener
	{
		public DeviceListener()
		{
		}
	}
}
