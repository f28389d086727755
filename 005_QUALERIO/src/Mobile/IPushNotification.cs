/*
 * Registers push from a PushConfig with an optional Action, maps a user name, sends a test
 * notification and exposes a settable IsRegistered flag.
 */
using QUALERIO.Mobile.Entities;
using System;

namespace QUALERIO.Mobile
{
    public interface IPushNotification
    {
        PushConfig Config { get; }

        PushNotificationDetails Push { get; }

        void MapUser(String userName);

        void PostTestNotification();

        bool IsRegistered { get; set; }

        void RegisterPush(PushConfig config, Action action = null);

    }
}
