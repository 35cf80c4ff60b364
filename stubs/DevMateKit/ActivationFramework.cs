// Stand-in for the old licence kit's activation framework (the kit itself is not available).
// It ALWAYS refuses: the copy is never activated, holds no valid licence, and no trial can be
// started; the program's own trial and licence checks stay in force.
using System;
using System.Collections.Generic;

namespace DevMateKit.DMActivation.API
{
    public class ActivationFramework
    {
        // The keys under which the program asks the kit for its delegates, named by what the
        // program reads from each of them.
        private const int ActivationStatusKey   = 14027587;    // Func<int>: 1 when activated
        private const int LicenseFieldKey       = 2798078;     // Func<int, object>: 0 activation id, 2 e-mail
        private const int StartTrialKey         = 2349407;     // Func<long, bool>: pointer to a TrialType
        private const int TrialHoursKey         = 10496848;    // Func<Tuple<int, int>>: hours used, hours granted
        private const int ValidateLicenseKey    = 965432;      // Func<string, string, string, bool?, long>: status
        private const int InvalidateLicenseKey  = 15346283;    // Func<long>: status

        private const long StatusInvalidLicense = 1;

        public static ActivationFramework Current { get; } = new ActivationFramework();

        private readonly Dictionary<int, Delegate> _Delegates;

        private ActivationFramework()
        {
            _Delegates = new Dictionary<int, Delegate>
            {
                { ActivationStatusKey,  new Func<int>(() => 0) },
                { LicenseFieldKey,      new Func<int, object>(field => null) },
                { StartTrialKey,        new Func<long, bool>(trialType => false) },
                { TrialHoursKey,        new Func<Tuple<int, int>>(() => Tuple.Create(-1, -1)) },
                { ValidateLicenseKey,   new Func<string, string, string, bool?, long>((key, name, email, activate) => StatusInvalidLicense) },
                { InvalidateLicenseKey, new Func<long>(() => 0) },
            };
        }

        /// <summary>
        /// The kit's URL scheme is not registered by the stand-in, so the program never runs from it.
        /// </summary>
        public bool IsRunUsingURLSchema()
        {
            return false;
        }

        public string GetKeyFromURLSchema()
        {
            return null;
        }

        /// <summary>
        /// The delegate kept under key, or null for a key the kit does not know.
        /// </summary>
        public Delegate FindDelegate(int key)
        {
            Delegate result;
            return _Delegates.TryGetValue(key, out result) ? result : null;
        }

        /// <summary>
        /// Used by the activation window: true only when the key was accepted, which never happens.
        /// </summary>
        internal bool ActivateLicense(string licenseKey)
        {
            var validate = (Func<string, string, string, bool?, long>)FindDelegate(ValidateLicenseKey);
            return validate(licenseKey, "", "", true) == 0;
        }
    }
}
