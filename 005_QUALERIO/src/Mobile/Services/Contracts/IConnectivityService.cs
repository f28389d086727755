/*
 * Wraps Xamarin.Essentials connectivity: the current network access, the connection profiles and a
 * change event to subscribe to.
 */
using System;
using System.Collections.Generic;
using Xamarin.Essentials;

namespace QUALERIO.Mobile.Services.Contracts
{
    public interface IConnectivityService
    {
        NetworkAccess NetworkAccess { get; }

        IEnumerable<ConnectionProfile> Profiles { get; }

        event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;
    }
}
