using System.Linq;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Effects
{
    /// <summary>
    /// Attached properties that add a platform effect to a view. HasLowerCaseEffect adds the Android head's
    /// ButtonLowerCaseEffect (resolved as "QUALERIO.Mobile.ButtonLowerCaseEffect"), which keeps a button's text as written.
    /// </summary>
    public static class ViewEffects
    {
        public const string LowerCaseEffectName = "QUALERIO.Mobile.ButtonLowerCaseEffect";

        public static readonly BindableProperty HasLowerCaseEffectProperty = BindableProperty.CreateAttached(
            "HasLowerCaseEffect", typeof(bool), typeof(ViewEffects), false, propertyChanged: OnHasLowerCaseEffectChanged);

        public static bool GetHasLowerCaseEffect(BindableObject view) => (bool)view.GetValue(HasLowerCaseEffectProperty);

        public static void SetHasLowerCaseEffect(BindableObject view, bool value) => view.SetValue(HasLowerCaseEffectProperty, value);

        static void OnHasLowerCaseEffectChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is View view))
                return;
            var existing = view.Effects.FirstOrDefault(e => e.ResolveId == LowerCaseEffectName);
            if ((bool)newValue && existing == null)
                view.Effects.Add(Effect.Resolve(LowerCaseEffectName));
            else if (!(bool)newValue && existing != null)
                view.Effects.Remove(existing);
        }
    }
}
