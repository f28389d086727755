/*
 * UserManager keeps one user's session state for the mobile claims app. This includes the
 * signed-in account and employee, the chosen package, benefit group and item, the claim being
 * built, and a few UI toggles. Because of [DataContract], only the [DataMember] members are
 * serialized. InitAfterLoad rebuilds the state that is derived from the loaded data. Selections
 * are stored as IDs and resolved lazily through CurrentPackage, then CurrentBenefitGroup, then
 * CurrentBenefitGroupItem, each looked up inside the one before it. The Claim property builds its
 * claim from the submission and these selections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using DarkIce.Toolkit.Core.Utilities;
using QUALERIO.Mobile.Entities;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
	[DataContract]
	public class UserManager
	{
		/// <summary>
		/// Lookup caches for the Current* getters. Each setter stores only the ID and nulls its
		/// cache, so the next read resolves the object again from Employee.
		/// </summary>
		Package _currentPackage;
		BenefitGroup _currentBenefitGroup;
		BenefitGroupItem _currentBenefitGroupItem;

		/// <summary>
		/// Serialized, so a rebuilt claim survives a save and reload. ClearClaimSubmission nulls it
		/// so the next read of Claim assembles it again.
		/// </summary>
		[DataMember]
		Claim _claim;

		[DataMember]
		public Submission CurrentSubmission { get; private set; }
		/// <summary>
		/// Account, Employee and ParseResult are not serialized. After a reload they stay null
		/// until Set supplies them.
		/// </summary>
		public AuthenticatedAccount Account { get; private set; }

		[DataMember]
		public int AccountDeviceID { get; set; }
		[DataMember]
		public string AccountNickname { get; set; }

		public Employee Employee { get; private set; }
		public EmployeeParseResult ParseResult { get; private set; }

		/// <summary>
		/// Maps a benefit group item ID to the time the user last toggled its help.
		/// ShowClaimHelpDisplay compares this time with the item's WhatYouCanClaimTimeStamp.
		/// </summary>
		[DataMember]
		Dictionary<int, DateTime> ClaimHelpDisplayHistory { get; set; }

		[DataMember]
		public	bool ShowPhotoHelpPage { get; private set; }
		[DataMember]
		public	bool DontShowCellularWarningPage { get; private set; }
		public	bool HidePaymentStatusWelcomeMessage { get; set; }
		public	bool SubmissionDeclarationChecked { get; set; }
		public	string Pin { get; set; }
		public	string OldPin { get; set; }
		public	string Password { get; private set; }

		/// <summary>
		/// DataContractSerializer does not run constructors, so this Clear call only covers
		/// instances created with new. InitAfterLoad covers a deserialized instance that has a null
		/// history.
		/// </summary>
		public UserManager()
		{
			Clear();
		}

		public	void	ClearCredentials()
		{
			OldPin   = null;
			Password = null;
		}

		/// <summary>
		/// Setting Claim to null drops the cached claim, so it is rebuilt on its next read.
		/// </summary>
		public	void	ClearClaimSubmission()
		{
			CurrentSubmission			= null;
			Claim						= null;
			SubmissionDeclarationChecked= false;

			Logging.Log("Claim submission state cleared", LogLevel.Info);
		}

		/// <summary>
		/// Keeps the help history, the photo and cellular preferences and the selected package IDs.
		/// Only Clear resets those.
		/// </summary>
		public	void	Logout()
		{
			Helpers.SecureSettings.IsAuthenticated = false;

			ClearClaimSubmission();
			ClearCredentials();

			Account				= null;
			Employee			= null;
			ParseResult			= EmployeeParseResult.Undefined;
		}

		public	void	Clear()
		{
			// This routine is used upon login and logout.
			// Logout clears all credentials and removes the access to encrypted data
			// however the unencrypted objects must be removed via a call to this method.

			Logout();

			ClaimHelpDisplayHistory = new Dictionary<int, DateTime>();

			ShowPhotoHelpPage		= true;
			DontShowCellularWarningPage = false;

			ClearSelectedPackages();
		}

		/// <summary>
		/// The CurrentPackage setter writes "" to LastSelectedPackageID, and the next line then
		/// replaces it with null. -1 means no group or item is selected.
		/// </summary>
		public	void	ClearSelectedPackages()
		{
			CurrentPackage			= null;
			LastSelectedPackageID	= null;

			LastSelectedBenefitGroupID = -1;
			LastSelectedBenefitGroupItemID = -1;
		}

		/// <summary>
		/// Skips the build when no employee is loaded or no package can be resolved.
		/// </summary>
		public	void	BuildDisplayBenefitGroups()
		{
			if( Employee != null && CurrentPackage != null )
				CurrentPackage.BuildDisplayBenefitGroups();
		}

		/// <summary>
		/// Ensures the help history dictionary exists after a reload. It also parses the employee,
		/// builds the display groups and drops a submission that never left the NONE state.
		/// </summary>
		public	void	InitAfterLoad()
		{
			if( Account != null )
				AccountDeviceID		= Account.AccountDeviceID;

			// DO NOT lazy load the following objects in an Init method.
			// They must be preserved for access throughout the app.
			// Use properties to lazy load objects.

			if( ClaimHelpDisplayHistory == null )
				ClaimHelpDisplayHistory = new Dictionary<int, DateTime>();

			// With no employee, ParseResult is set to PackageDefinitionError instead of being
			// parsed.
			if( Employee != null )
				ParseResult			= Employee.ParseEmployee();
			else ParseResult		= EmployeeParseResult.PackageDefinitionError;

			BuildDisplayBenefitGroups();

			if( CurrentSubmission?.State == Submission.SubmissionState.NONE )
				ClearClaimSubmission();
		}

		/// <summary>
		/// The fields are assigned first because InitAfterLoad reads Account and Employee.
		/// </summary>
		public	void	Set( AuthenticatedAccount account, Employee employee, string password )
		{
			Password				= password;
			Account					= account;
			Employee				= employee;
			InitAfterLoad();
		}

		public	void	ToggleShowPhotoHelpPage()
		{
			ShowPhotoHelpPage = !ShowPhotoHelpPage;
		}

		public	void	ToggleShowCellularWarningPage()
		{
			DontShowCellularWarningPage = !DontShowCellularWarningPage;
		}

		public	void	ToggleSubmissionDeclaration()
		{
			SubmissionDeclarationChecked = !SubmissionDeclarationChecked;
		}

		/// <summary>
		/// Returns true when the submission has no CMS item, or when the item has no recorded
		/// toggle time. A recorded time older than the item's WhatYouCanClaimTimeStamp is removed
		/// and the method also returns true. For example, a toggle at 10:00 against content stamped
		/// 11:00 shows the help again.
		/// </summary>
		public	bool	ShowClaimHelpDisplay()
		{
			if( Employee == null || CurrentSubmission == null )
				return false;

			cmsBenefitGroupItem item = CurrentSubmission.CMSBenefitGroupItem;

			if( item != null && ClaimHelpDisplayHistory.ContainsKey(item.ID) )
			{
				if( ClaimHelpDisplayHistory[item.ID] < item.WhatYouCanClaimTimeStamp )
					ClaimHelpDisplayHistory.Remove(item.ID);
				else	return false;
			}

			return true;
		}

		/// <summary>
		/// Flips the current item between recorded, stamped with DateTime.Now, and not recorded. It
		/// does nothing when the submission has no CMS item.
		/// </summary>
		public	void	ToggleClaimHelpDisplay()
		{
			if( Employee == null || CurrentSubmission == null )
				return;

			cmsBenefitGroupItem item = CurrentSubmission.CMSBenefitGroupItem;

			if( item != null )
			{
				if( ClaimHelpDisplayHistory.ContainsKey(item.ID) )
					ClaimHelpDisplayHistory.Remove(item.ID);
				else	ClaimHelpDisplayHistory.Add(item.ID, DateTime.Now);
			}
		}

		public	void	ClearClaimHelpDisplay()
		{
			ClaimHelpDisplayHistory.Clear();
		}

		public	void	SetSubmissionState( Submission.SubmissionState newState )
		{
			if( CurrentSubmission != null )
				CurrentSubmission.SetState(newState);
		}

		/// <summary>
		/// Plain string equality, so two nulls also confirm.
		/// </summary>
		public	bool	ConfirmPin( string confirmValue )
		{
			return( Pin == confirmValue );
		}

		/// <summary>
		/// Leaves any existing submission in place unless a package, group and item all resolve.
		/// The item's DisplayIndex is cast to the submission type.
		/// </summary>
		public	void	CreateSubmission()
		{
			Package package				= CurrentPackage;
			BenefitGroup group			= CurrentBenefitGroup;
			BenefitGroupItem item		= CurrentBenefitGroupItem;

			if( package != null && group != null && item != null )
				CurrentSubmission = new Submission( group.ID, item.ID, (ReceiptType.SubmissionType)item.DisplayIndex );
		}

		/// <summary>
		/// Builds "IMG_{device}_{name}.jpg"; with device 42 the name starts with "IMG_42_". It
		/// requires CurrentSubmission to be non-null.
		/// </summary>
		public	string	NextReceiptImageName()
		{
			return String.Format("IMG_{0}_{1}.jpg", AccountDeviceID, CurrentSubmission.NextReceiptImageName() );
		}

		public	string	CurrentReceiptImageName()
		{
			return String.Format("IMG_{0}_{1}.jpg", AccountDeviceID, CurrentSubmission.CurrentReceiptImageName() );
		}

		#region Selected Package Properties

		[DataMember]
		string	LastSelectedPackageID { get; set; }
		[DataMember]
		int		LastSelectedBenefitGroupID { get; set; }
		[DataMember]
		int		LastSelectedBenefitGroupItemID { get; set; }

		/// <summary>
		/// Replaces the package only when its EE_ERID differs. When a package is already selected,
		/// the argument is dereferenced, so it must be non-null. The group and item IDs are kept
		/// and resolved against the new package.
		/// </summary>
		public	void	SetCurrentPackage( Package package )
		{
			if( CurrentPackage == null || CurrentPackage.EE_ERID != package.EE_ERID )
				CurrentPackage = package;
		}

		/// <summary>
		/// Ignored when no package is selected. Any null argument or mismatch assigns both, so
		/// passing null clears the selection to -1.
		/// </summary>
		public	void	SetCurrentBenefitGroupAndItem( BenefitGroup group, BenefitGroupItem item )
		{
			if( CurrentPackage != null )
			{
				if( group == null || item == null || CurrentBenefitGroup == null || CurrentBenefitGroup.ID != group.ID || CurrentBenefitGroupItem == null || CurrentBenefitGroupItem.ID != item.ID )
				{
					CurrentBenefitGroup 	= group;
					CurrentBenefitGroupItem = item;
				}
			}
		}

		/// <summary>
		/// Finds the package in Employee.Packages by LastSelectedPackageID. A failed lookup stores
		/// null in the cache, so it is retried on every read.
		/// </summary>
		public Package CurrentPackage
		{
			get => _currentPackage ?? (_currentPackage = Employee?.Packages.FirstOrDefault(x => x.EE_ERID == LastSelectedPackageID));
			private set
			{
				LastSelectedPackageID		= value?.EE_ERID ?? "";
				_currentPackage				= null;
			}
		}

		public	void	ResetCurrentPackage()
		{
			CurrentPackage				= null;
		}

		/// <summary>
		/// Resolved within CurrentPackage.ClaimBenefitGroups, so it is null whenever no package
		/// resolves.
		/// </summary>
		public BenefitGroup CurrentBenefitGroup
		{
			get => _currentBenefitGroup	?? ( _currentBenefitGroup = CurrentPackage?.ClaimBenefitGroups.FirstOrDefault( x => x.ID == LastSelectedBenefitGroupID ) );
			private set
			{
				LastSelectedBenefitGroupID	= value?.ID ?? -1;
				_currentBenefitGroup		= null;
			}
		}

		public BenefitGroupItem CurrentBenefitGroupItem
		{
			get => _currentBenefitGroupItem ?? ( _currentBenefitGroupItem = CurrentBenefitGroup?.Items.FirstOrDefault( x => x.ID == LastSelectedBenefitGroupItemID ));
			private set
			{
				LastSelectedBenefitGroupItemID	= value?.ID ?? -1;
				_currentBenefitGroupItem 		= null;
			}
		}

		#endregion

		#region Claim Submission Properties

		/// <summary>
		/// AssembleClaim returns null when there is no submission. That null is not cached, so
		/// assembly is tried again on the next read.
		/// </summary>
		public Claim Claim
		{
			get
			{
				return _claim ?? (_claim = AssembleClaim());
			}
			set	{ _claim = value; }
		}

		/// <summary>
		/// Falls back to a declaration with empty text when the submission has no CMS benefit
		/// group.
		/// </summary>
		public ClaimDeclaration	ClaimDeclaration()
		{
			ClaimDeclaration declaration	= new ClaimDeclaration { Declaration = string.Empty };

			if( CurrentSubmission?.CMSBenefitGroup != null )
				declaration = CurrentSubmission.CMSBenefitGroup.ClaimDeclaration;

			return declaration;
		}

		/// <summary>
		/// Assembles a new claim rather than reading _claim. The Select lambda nulls each
		/// substantiation's image data in place, and ToArray forces it to run.
		/// </summary>
		public	Claim			GetClaimLight()
		{
			// Create a subset of the claim by eliminating the image data
			// This is also used to maintain most of state throughout the app.

			Claim claim					= AssembleClaim();

			if( claim.Substantiation != null )
				claim.Substantiation	= claim.Substantiation.Select( c => { c.Substantiation = null; return c; }).ToArray();

			return claim;
		}

		/// <summary>
		/// Returns null without a submission. If any lookup throws, the exception is logged and the
		/// partly filled claim is returned, because claim was assigned before the failing step.
		/// </summary>
		Claim			AssembleClaim()
		{
			Claim claim					= null;

			if( CurrentSubmission == null )
				return null;
			else
			{
				try
				{
					claim						= new Claim();
					claim.ClaimID				= 0;
					claim.SystemID				= CurrentPackage.SourceType;

					claim.BenefitGroupID		= CurrentBenefitGroup.ID;
					string name					= string.Empty;

					if( CurrentSubmission.CMSBenefitGroup != null )
						name					= CurrentSubmission.CMSBenefitGroup.Title;
					claim.BenefitGroupName		= name;

					claim.BenefitGroupItemID	= CurrentBenefitGroupItem.ID;
					name						= string.Empty;

					if( CurrentSubmission.CMSBenefitGroupItem != null )
						name					= CurrentSubmission.CMSBenefitGroupItem.Title;
					claim.BenefitGroupItemName	= name;

					claim.IsFormUpload			= CurrentBenefitGroup.FormUpload;
					claim.Status				= ClaimStatus.NotSet;
					claim.ReceiptID				= null;

					claim.Declaration			= ClaimDeclaration();

					claim.EmployeeID			= CurrentPackage.EmployeeID;
					claim.EmployerID			= CurrentPackage.Employer.ID;
					claim.EmployerCode			= CurrentPackage.Employer.EmployerCode;

					claim.ClaimItems			= null;
					claim.Substantiation		= null;
					claim.MasterBenefitIds		= null;

					claim.DateSubmitted			= DateTime.Now;
					claim.Source				= ClaimSource.Mobile;

					List<ClaimItem> itemList	= new List<ClaimItem>();
					List<ClaimSubstantiationItem> substantiations = new List<ClaimSubstantiationItem>();

					// Each receipt returns its claim item and may append entries to the shared
					// substantiations list through ref.
					foreach( Receipt r in CurrentSubmission.Receipts )
						itemList.Add(r.ClaimItem( ref substantiations, CurrentSubmission.ReceiptType ));

					claim.ClaimItems			= itemList.ToArray();
					claim.Substantiation		= substantiations.ToArray();
				}
				catch ( Exception ex )
				{
					// The error is logged only when the running application is an App instance;
					// otherwise it is swallowed.
					if( Application.Current is App app )
						app.LogError(ex,"");
				}
			}

			return claim;
		}

		#endregion

		#region Reimbursement-Type Specific

		/// <summary>
		/// Serialized so a chosen reimbursement account is kept across a reload until it is
		/// replaced.
		/// </summary>
		[DataMember]
		public ReimbursementBenefitAccount PendingReimbursementAccount { get; private set; }

		public	void SetReimbursementAccount( ReimbursementBenefitAccount account )
		{
			PendingReimbursementAccount = account;
		}

		#endregion
	}
}
