// Namespaces that HomeLoanDocumentationSection, StepSection and HomeMortgageInfoPage import and that hold nothing they use.
namespace QUALERIO.Mobile.Views.Base { }
namespace QUALERIO.Mobile.Views.BtnDrawer { }
namespace QUALERIO.Mobile.Views.HomeMortgage.CustomControls { }
namespace QUALERIO.Mobile.ContentPages.HomePageModals { }
namespace QUALERIO.Mobile.ViewModels.Login { }
