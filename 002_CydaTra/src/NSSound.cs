/*
 * Plays the Windows system Beep or Hand sound, ignoring any exception so a failed sound never
 * interrupts the caller.
 */
using System.Windows;

namespace CydaTra
{
    public static class NSSound
    {
        public static void Beep()
        {
            try
            {
                System.Media.SystemSounds.Beep.Play();
            }
            catch 
            {
            }
        }

        public static void Hand()
        {
            try
            {
                System.Media.SystemSounds.Hand.Play();
            }
            catch 
            {
            }
        }
    }
}
