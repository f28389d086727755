/*
 * Covers the upload of claim images: Init and AddImage take the app and a claim ID, alongside
 * BeginUpload and EndUpload.
 */
using QUALERIO.RexxOnline.Mobile.Entities;

namespace QUALERIO.Mobile
{
    public interface IUploadImages
    {
        void Init(ClaimUploadViewModel vm, App app, int claimID);

        void AddImage(App app, int claimID, ClaimSubstantiationItem item);

        void BeginUpload();

        void EndUpload();
    }
}
