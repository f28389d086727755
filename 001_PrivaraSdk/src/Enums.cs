/*
 * Defines the SDK's status, provider, environment and deactivation-reason enumerations; only
 * DeactivationReasonCode assigns explicit values.
 */
using System;

namespace Privara.Sdk
{
    public enum PayStatus
	{
		Available,
		Unavailable,
		Added,
		Cancelled,
		Uninitialized,
		VerificationRequired
	}

	public enum PayProvider
	{
		Apple,
		Google,
		Samsung
	}

	public enum Environment
	{
		Beta,
		PreProd,
		Prod,
		Staging
	}

    /// <summary>
    /// Casting these members to int gives 3, 5 and 31, not 0, 1 and 2.
    /// </summary>
    public enum DeactivationReasonCode
    {
        Inactive = 3,
        ClosedCancelled = 5,
        LostOrStolen = 31
    }
}
