/*
 * Holds a user's balances as a tree. UserDetails carries the totals and an update time plus a list
 * of salary packs, and each pack has its own list of sub-packs with an employer. CreateDefault
 * builds a zero-balance tree with placeholder text that prompts a pull to refresh.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace QUALERIO.Mobile
{
    public class UserSubSalPack
    {
        public string Employer { get; set; }
        public string DisplayName { get; set; }
        public decimal Balance { get; set; }
    }

    public class UserSalPack
    {
        public string DisplayName { get; set; }
        public decimal Balance { get; set; }
        /// <summary>
        /// A public field that starts as an empty list, so sub-packs can be added without a null
        /// check unless it is reassigned.
        /// </summary>
        public IList<UserSubSalPack> SubSalPacks = new List<UserSubSalPack>();
    }

    public class UserDetails
    {
        public decimal TotalBalance { get; set; }
        public decimal TotalSavings { get; set; }
        public DateTime DateUpdated { get; set; }
        /// <summary>
        /// Formats on every read using the en-AU culture: full month name, two-digit day,
        /// four-digit year, then 12-hour time with a designator.
        /// </summary>
        public string LastUpdatedDate => DateUpdated.ToString("MMMM dd, yyyy hh:mm tt", new CultureInfo("en-AU"));
        public string ResponseString { get; set; }
        public IList<UserSalPack> UserSalPacks = new List<UserSalPack>();

        /// <summary>
        /// Each call returns a new instance stamped with the local DateTime.Now, so its update time
        /// is the moment it was built.
        /// </summary>
        public static UserDetails CreateDefault()
        {
            return new UserDetails()
            {
                DateUpdated = DateTime.Now,
                TotalBalance = 0,
                TotalSavings = 0,
                UserSalPacks = new List<UserSalPack>()
                {
                    new UserSalPack
                    {
                        // One pack and one sub-pack, each at zero, so views that list packs still
                        // have a row to show.
                        Balance = 0,
                        DisplayName = "Not available - Pull to refresh",
                        SubSalPacks = new List<UserSubSalPack>()
                        {
                            new UserSubSalPack
                            {
                                Balance = 0,
                                DisplayName = "Not available",
                                Employer = "Not available"
                            }
                        }
                    }
                }
            };
        }
    }
}
