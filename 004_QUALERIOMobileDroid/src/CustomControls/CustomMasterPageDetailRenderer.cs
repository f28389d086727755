/*
 * Android master-detail renderer that restyles the toolbar and swaps the hamburger button image
 * for a plain or badged menu icon. SetMenuIcon does this work and runs after each layout pass. It
 * also runs whenever an AtCapUpdatedMessage arrives through MessagingCenter. The badged icon is
 * chosen when AppSettings.ShowNotificationBadgeInMenu is true. Exceptions from either path are
 * logged rather than thrown.
 */
using System;

using Android.Content;
using AndroidX.AppCompat.Graphics.Drawable;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;
using Android.Widget;

using QUALERIO.Mobile.CustomControls;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Messages;

using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android.AppCompat;
using static Xamarin.Forms.Platform.Android.ColorExtensions;
using Colors = Android.Graphics.Color;
using ResId = QUALERIO.Mobile.Droid.Resource.Id;

namespace QUALERIO.Mobile.Droid.CustomControls
{
    public class CustomMasterPageDetailRenderer : MasterDetailPageRenderer
    {
        Context _context = null;
        bool _showNotificationBadge = false;
        public CustomMasterPageDetailRenderer(Context context) : base(context)
        {
            _context = context;
            // Unsubscribing before subscribing leaves this renderer with at most one handler for
            // the message.
            MessagingCenter.Unsubscribe<AtCapOnHoldUpdatedMessage>(this, "AtCapUpdatedMessage");
            MessagingCenter.Subscribe<AtCapOnHoldUpdatedMessage>(this, "AtCapUpdatedMessage", (message) =>
            {
                try
                {
                    // The setting is copied here, but SetMenuIcon reads AppSettings directly when
                    // it picks the icon.
                    _showNotificationBadge = AppSettings.ShowNotificationBadgeInMenu;
                    SetMenuIcon();
                }
                catch (Exception e)
                {
                    Logging.Log(e, LogLevel.Critical);
                }
            });
        }


        /// <summary>
        /// A field initializer, so it runs before the constructor body and holds the app instance
        /// used for resources and error logging.
        /// </summary>
        App _app = (App)Application.Current;
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            try
            {
                base.OnLayout(changed, l, t, r, b);
                // Runs after the base layout so the toolbar and its child buttons already exist
                // when the icon is replaced.
                SetMenuIcon();
            }
            catch (Exception ex)
            {
                _app.LogError(ex, "Android Error while setting hamburger image ");
            }
        }

        private void SetMenuIcon()
        {
            // Because && binds tighter than ||, the icon is updated when the page is not root, or
            // when the detail is a CustomNavigationPage with exactly one page on its stack.
            if (!App.PageIsRoot || (Xamarin.Forms.Application.Current?.MainPage as MasterDetailPage)?.Detail is CustomNavigationPage customNavigationPage && customNavigationPage?.Navigation?.NavigationStack?.Count == 1)
            {
                var toolbar = (Toolbar)MainActivity.RootFindViewById<Toolbar>(ResId.toolbar);
                if (toolbar != null)
                {
                    // Both colors come from the app's resource dictionary, and a missing key
                    // throws, which OnLayout catches and logs.
                    var toolbarBackground = ((Color)_app.Resources["NavigationBarBackground"]).ToAndroid();
                    var toolbarBarTextColor = ((Color)_app.Resources["PrimaryBrandColor"]).ToAndroid();
                    toolbar.SetTitleTextColor((int)toolbarBarTextColor);
                    toolbar.SetBackgroundColor(toolbarBackground);
                    // The menu button is found by scanning every toolbar child that is an
                    // ImageButton.
                    for (int i = 0; i < toolbar.ChildCount; i++)
                    {
                        var toolbarChild = toolbar.GetChildAt(i) as Android.Widget.ImageButton;
                        if (toolbarChild != null)
                        {
                            var drawable = toolbarChild?.Drawable as DrawerArrowDrawable;
                            // Read as (no drawer-arrow drawable and description "slideouticon") or
                            // description "transparentmenuicon". A matched button is relabelled
                            // "slideouticon" so it also matches on later passes.
                            if (drawable == null && toolbarChild.ContentDescription.EqualsIgnoreCase("slideouticon") || toolbarChild.ContentDescription.EqualsIgnoreCase("transparentmenuicon"))
                            {
                                toolbarChild.ContentDescription = "slideouticon";
                                // For example, when ShowNotificationBadgeInMenu is true the
                                // drawermenu_active_msg image is used, and otherwise the plain
                                // drawermenu image.
                                Android.Graphics.Drawables.Drawable d = AppSettings.ShowNotificationBadgeInMenu ? AndroidX.Core.Content.ContextCompat.GetDrawable(_context, Resource.Drawable.drawermenu_active_msg) : AndroidX.Core.Content.ContextCompat.GetDrawable(_context, Resource.Drawable.drawermenu);
                                toolbarChild.SetImageDrawable(d);
                            }
                        }
                    }
                }
            }
        }
    }


}
