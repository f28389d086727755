using System;
using System.Collections.Generic;
using System.Linq;
using QUALERIO.RexxOnline.Mobile.Entities;

namespace QUALERIO.Mobile
{
    /// <summary>The categories (benefit group items) of the chosen benefit group, in their display order.</summary>
    public class CategoryViewModel : ContentViewsViewModel
    {
        public CategoryViewModel() : base(NavButtons.NONE)
        {
            var group = app.User.CurrentBenefitGroup;
            Title = group?.DisplayName ?? group?.Name;
            Categories = group?.Items?.OrderBy(i => i.DisplayIndex).ToList() ?? new List<BenefitGroupItem>();
        }

        public string Title { get; }

        public List<BenefitGroupItem> Categories { get; }

        public double CategoriesHeight { get; private set; } = -1;

        /// <summary>The list's height: all its rows, up to the space the page has below the title.</summary>
        public void CalculateViewLayout(double pageHeight)
        {
            CategoriesHeight = Math.Min(Categories.Count * Constants.CategoryRowHeight, Math.Max(0, pageHeight - 65));
            OnPropertyChanged(nameof(CategoriesHeight));
        }
    }
}
