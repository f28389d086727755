/*
 * String constants used as keys for page, user, settings and last-active entries, so every reader
 * and writer shares one spelling.
 */
using System;

namespace QUALERIO.Mobile
{
    public static class PropertyKeys
    {
        public const String PageManager = "Page";
        public const String UserManager = "User";
        public const String Settings = "Settings";
        public const String LastActive = "LastActiveDate";
    }
}
