/*
 * Backs the support menu. Init builds three option lists, for the card (shown only when
 * IsPayWithHome), contact, and website, with texts and footers from the "Support" CMS section.
 * SelectItem maps a tapped option to a page push, a dialled number, or the browser. Call is static
 * and reusable. It turns a number into a tel: address.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using QUALERIO.Mobile.Enums;
using QUALERIO.Mobile.Resources.AppText;
using QUALERIO.Mobile.ViewModels.CellModels;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>
    /// The support menu (SupportMenuContentPage): the card's options for a user who has one, calling or writing to
    /// the support team, and the website.
    /// </summary>
    public class SupportMenuViewModel : BaseViewModel
    {
        /// <summary>
        /// CMS section key for the phone number, footers and links.
        /// </summary>
        const string Section = "Support";

        public bool IsShowWalletSection { get; set; }

        public string WalletSectionTitle { get; set; }

        public ObservableCollection<SupportOptionCellModel> WalletOptions { get; set; }

        public ObservableCollection<SupportOptionCellModel> ContactUsOptions { get; set; }

        public string ContactUsSectionFooter { get; set; }

        public ObservableCollection<SupportOptionCellModel> WebsiteOptions { get; set; }

        public string WebsiteSectionFooter { get; set; }

        public ICommand SelectItemCommand => new Command<SupportOptionCellModel>(SelectItem);

        public override void Init()
        {
            base.Init();
            Title = "Support";
            // The wallet options are built even when the section is hidden.
            IsShowWalletSection = App.IsPayWithHome;
            WalletSectionTitle = PaysWallet.ManageWalletCard;
            WalletOptions = Options(
                Option(eSupportOptions.ReportCardLostOrStolen, PaysWallet.ReportCardLostOrStolen),
                Option(eSupportOptions.ActivateCard, PaysWallet.ActivateCard),
                Option(eSupportOptions.ChangeCardPIN, PaysWallet.ManagePin),
                Option(eSupportOptions.ManagePriorityOfFunds, PaysWallet.ManagePriorityOfFunds),
                Option(eSupportOptions.WalletFaqsAndPinReveal, PaysWallet.WalletFAQs));
            ContactUsOptions = Options(
                Option(eSupportOptions.ContactUsCall, $"Call {CMS.GetValue(Section, "PhoneNumber")}"),
                Option(eSupportOptions.ContactUsNavigate, "Send us a question"));
            ContactUsSectionFooter = CMS.GetValue(Section, "ContactUsFooter");
            WebsiteOptions = Options(Option(eSupportOptions.VisitOurWebsite, "Visit our website"));
            WebsiteSectionFooter = CMS.GetValue(Section, "WebsiteFooter");
        }

        /// <summary>
        /// Unlike the settings options, NavigatesForward is left at its default.
        /// </summary>
        static SupportOptionCellModel Option(eSupportOptions option, string text) => new SupportOptionCellModel { Option = option, Text = text };

        static ObservableCollection<SupportOptionCellModel> Options(params SupportOptionCellModel[] options)
        {
            // Last throws on an empty array, and every call here passes at least one option.
            options.Last().IsLastItem = true;
            return new ObservableCollection<SupportOptionCellModel>(options);
        }

        void SelectItem(SupportOptionCellModel item)
        {
            switch (item?.Option)
            {
                case eSupportOptions.ReportCardLostOrStolen:
                    App.PushPage(AppPage.WALLET_REPORT_CARD_LOST_PAGE);
                    break;
                case eSupportOptions.ActivateCard:
                    App.PushPage(AppPage.PAYS_MANAGE_WALLET_CARD_PAGE);
                    break;
                case eSupportOptions.ChangeCardPIN:
                    // These three cases call PushState before pushing a page object rather than an
                    // AppPage key.
                    App.Page.PushState();
                    App.PushPage(App.Page.GetPage(InstructionsViewModel.InstructionsPage.ChangeCardPIN));
                    break;
                case eSupportOptions.ManagePriorityOfFunds:
                    App.Page.PushState();
                    App.PushPage(App.Page.GetPage(InfoViewModel.InfoPage.ManagePriorityOfFunds));
                    break;
                case eSupportOptions.WalletFaqsAndPinReveal:
                    App.Page.PushState();
                    App.PushPage(new WebUriContentPage { Title = PaysWallet.WalletFAQs, Uri = CMS.GetValue(Section, "WalletFaqsUrl") });
                    break;
                case eSupportOptions.ContactUsCall:
                    Call(CMS.GetValue(Section, "PhoneNumber"));
                    break;
                case eSupportOptions.ContactUsNavigate:
                    App.PushPage(AppPage.CONTACT_US);
                    break;
                case eSupportOptions.VisitOurWebsite:
                    // new Uri throws unless the CMS value is an absolute URI.
                    Device.OpenUri(new Uri(CMS.GetValue(Section, "WebsiteUrl")));
                    break;
            }
        }

        /// <summary>Asks the phone to dial the number (its digits).</summary>
        public static void Call(string number)
        {
            // Only digits and '+' are kept, so "+61 (2) 1234 5678" becomes "tel:+61212345678". A
            // null number gives "tel:".
            Device.OpenUri(new Uri("tel:" + new string((number ?? "").Where(c => char.IsDigit(c) || c == '+').ToArray())));
        }
    }
}
