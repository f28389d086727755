/*
 * Extends a grouped benefit with a BenefitId. ToBenefitsByGroupDetails copies the group id,
 * benefit code, by-group id and AllowEdit flag into a new instance and leaves BenefitId at zero.
 */
using QUALERIO.RexxOnline.Mobile.Entities;

namespace QUALERIO.Mobile.Entities
{
    public class BenefitsByGroupDetails : BenefitsGrouped
    {
        public int BenefitId { get; set; }

        public static BenefitsByGroupDetails ToBenefitsByGroupDetails(BenefitsGrouped group)
        {
            return new BenefitsByGroupDetails
            {
                BenefitGroupId  = group.BenefitGroupId,
                BenefitCode = group.BenefitCode,
                BenefitByGroupId = group.BenefitByGroupId,
                AllowEdit = group.AllowEdit
            };
        }
    }
}
