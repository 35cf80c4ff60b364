/*
 * Logs device and operation notifications through an observer built in the constructor. The
 * constructor hands the observer a callback together with nine notification names. The callback
 * reads each notification's info map and writes it out. For the four device names, it finds the
 * device entry and prints that device's properties. For the five operation names, it prints every
 * info key and value. The observer is stored in a field, so the listener keeps a reference to it.
 */
using System;
using System.Collections.Generic;
using System.Windows;

using NORSANEX;
using NORSANEX.Notifications;
using NORSANEX.Debugging;


namespace CydaTra.Test.Dorbetra
{
	class DeviceListener
	{
		/* Properties */
		protected GenericObserver _Observer;
		
		/* Constructors/Destructors */
		public DeviceListener()
		{
			// The names after the lambda go to the observer with it; the branches inside test
			// those same nine names.
			_Observer = new GenericObserver( ( notification ) =>
			{
				// The cast assumes infos() returns a String_Object_Map; any other type throws
				// InvalidCastException.
				NORSANEX.String_Object_Map infos = ( String_Object_Map )notification.infos();
				Je.WriteLine( "C# notification received: " + notification.name() + " - " + infos + " (" + infos.Count + ")" );
				
				if(    notification.name() == DeviceManager.NotificationDeviceAvailable
					|| notification.name() == DeviceManager.NotificationDeviceConnectionFailed
					|| notification.name() == DeviceManager.NotificationDeviceRemoved
					|| notification.name() == DeviceManager.NotificationDeviceStatusChanged )
				{
					// Stays null when no entry carries the device key, so only the header line is
					// logged.
					NORSANEX.iOSDevice cDevice = null;
					
					Je.WriteLine( "Device notification: " );
					
					foreach( KeyValuePair<string, BasicObject> info in infos )
					{
						if( info.Key == DeviceManager.NotificationInfoKeyDevice )
						{
							// The boxed value is converted to an iOSDevice before its properties
							// are read.
							cDevice = ( NORSANEX.iOSDevice )info.Value.convertToType<NORSANEX.iOSDevice>();
							
							Je.WriteLine( "    Name:        " + cDevice.name() );
							Je.WriteLine( "    UDID:        " + cDevice.udid() );
							Je.WriteLine( "    Type:        " + cDevice.type() );
							Je.WriteLine( "    Color:       " + cDevice.deviceColor() );
							Je.WriteLine( "    Status:      " + cDevice.status() );
							Je.WriteLine( "    Interface:   " + cDevice.interfaceType() );
							Je.WriteLine( "    Element set: " + (NORSANEX.Device.ElementSet)cDevice.elementSet() );
							Je.WriteLine( "    Feature set: " + (NORSANEX.Device.FeatureSet)cDevice.featureSet() );
							
							// Stops at the first device entry; any later entries are not read.
							break;
						}
					}
				}
				else if(    notification.name() == NORSANEX.Operation.NotificationOperationStarted
						 || notification.name() == NORSANEX.Operation.NotificationOperationInProgress
						 || notification.name() == NORSANEX.Operation.NotificationOperationEnded
						 || notification.name() == NORSANEX.Operation.NotificationOperationPaused
						 || notification.name() == NORSANEX.Operation.NotificationOperationResumed )
				{
					// Prints the whole map first, then one indented line per entry.
					Je.WriteLine( "Operation notification: " + infos );
					
					foreach( KeyValuePair<string, BasicObject> info in infos )
					{
						Je.WriteLine( "    " + info.Key + ": " + info.Value );
					}
				}
			},
				DeviceManager.NotificationDeviceAvailable,
				DeviceManager.NotificationDeviceConnectionFailed,
				DeviceManager.NotificationDeviceRemoved,
				DeviceManager.NotificationDeviceStatusChanged,
				NORSANEX.Operation.NotificationOperationStarted,
				NORSANEX.Operation.NotificationOperationInProgress,
				NORSANEX.Operation.NotificationOperationEnded,
				NORSANEX.Operation.NotificationOperationPaused,
				NORSANEX.Operation.NotificationOperationResumed );
		}
	}
}
