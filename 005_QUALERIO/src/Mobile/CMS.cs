using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.Helpers;
using QUALERIO.RexxOnline.Mobile.Entities;
using RexxServices = QUALERIO.RexxOnline.Mobile.Services;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>
    /// The app's text and content settings, by section and key, as the back end's UpdateContent serves them. The copy
    /// is kept on the device (IDeviceInfo.PersistCMS) with the back end's time stamp, and an update asks only for
    /// what is newer. In memory it belongs to the running App, which loads it from the device when first asked.
    /// </summary>
    public static class CMS
    {
        class Store
        {
            public DateTime TimeStamp { get; set; }
            public Dictionary<string, Dictionary<string, string>> Sections { get; set; } = new Dictionary<string, Dictionary<string, string>>();
        }

        static readonly object sync = new object();
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, Store> stores = new System.Runtime.CompilerServices.ConditionalWeakTable<object, Store>();
        static readonly object noApp = new object();

        static IDeviceInfo DeviceInfo => (Application.Current as App)?.DeviceInfo;

        static Store Content
        {
            get
            {
                var owner = (object)Application.Current ?? noApp;
                lock (sync)
                {
                    if (stores.TryGetValue(owner, out var store))
                        return store;
                    try
                    {
                        var text = DeviceInfo?.LoadCMS();
                        store = string.IsNullOrEmpty(text) ? null : JsonConvert.DeserializeObject<Store>(text);
                    }
                    catch (Exception ex)
                    {
                        Logging.Log(ex, LogLevel.Warning);
                    }
                    store = store ?? new Store();
                    stores.Add(owner, store);
                    return store;
                }
            }
        }

        /// <summary>The text under section and key; empty when the content has none (logged unless logMissing is false).</summary>
        public static string GetValue(string section, string key, bool logMissing = true)
        {
            var content = Content;
            lock (sync)
            {
                if (content.Sections.TryGetValue(section, out var keys) && keys.TryGetValue(key, out var value))
                    return value;
            }
            if (logMissing)
                Logging.Log($"CMS: no value for {section}/{key}", LogLevel.Debug);
            return string.Empty;
        }

        /// <summary>The back end's time stamp of the content held; DateTime.MinValue before the first update.</summary>
        public static DateTime GetCurrentTimeStamp() => Content.TimeStamp;

        /// <summary>The benefit group's content (section "BenefitGroup-{id}"), or null when the content has none.</summary>
        public static cmsBenefitGroup GetBenefitGroup(int id)
        {
            var section = $"BenefitGroup-{id}";
            if (!HasSection(section))
                return null;
            return new cmsBenefitGroup
            {
                ID = id,
                Title = GetValue(section, nameof(cmsBenefitGroup.Title)),
                Icon = GetValue(section, nameof(cmsBenefitGroup.Icon)),
                ClaimDeclaration = new ClaimDeclaration { Declaration = GetValue(section, nameof(ClaimDeclaration.Declaration)) }
            };
        }

        /// <summary>The benefit group item's content (section "BenefitGroupItem-{groupId}-{itemId}"), or null when the content has none.</summary>
        public static cmsBenefitGroupItem GetBenefitGroupItem(int groupId, int itemId)
        {
            var section = $"BenefitGroupItem-{groupId}-{itemId}";
            if (!HasSection(section))
                return null;
            DateTime.TryParse(GetValue(section, nameof(cmsBenefitGroupItem.WhatYouCanClaimTimeStamp), false), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var stamp);
            return new cmsBenefitGroupItem
            {
                ID = itemId,
                Title = GetValue(section, nameof(cmsBenefitGroupItem.Title)),
                ShortName = GetValue(section, nameof(cmsBenefitGroupItem.ShortName)),
                WhatYouCanClaimTimeStamp = stamp
            };
        }

        static bool HasSection(string section)
        {
            var content = Content;
            lock (sync)
                return content.Sections.ContainsKey(section);
        }

        /// <summary>
        /// Asks the back end for the content newer than the copy held and waits for it: the items that come back replace
        /// those under the same section and key, and the copy is kept on the device. Throws when the back end can't be reached.
        /// </summary>
        public static async Task UpdateCMSContentsSynchronously()
        {
            var app = Application.Current as App;
            var content = Content;
            var service = ApiConfig.CreateChannel<RexxServices.ApplicationService>("ApplicationService");
            var result = await Task.Factory.FromAsync(
                (callback, state) => service.BeginUpdateContent(app?.DeviceContext, app?.BrandType ?? BrandType.NotSet, content.TimeStamp, callback, state),
                service.EndUpdateContent, null);

            lock (sync)
            {
                foreach (var item in result?.Content ?? Enumerable.Empty<ContentItem>())
                {
                    if (!content.Sections.TryGetValue(item.Section, out var keys))
                        content.Sections[item.Section] = keys = new Dictionary<string, string>();
                    keys[item.Key] = item.Value;
                }
                if (result != null)
                    content.TimeStamp = result.TimeStamp;
            }
            if (result?.Content?.Length > 0)
            {
                string text;
                lock (sync)
                    text = JsonConvert.SerializeObject(content);
                DeviceInfo?.PersistCMS(text);
            }
        }
    }
}
