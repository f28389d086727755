/*
 * Copies the entity's two integer slots and eight text slots one to one into a FreeTextModel.
 */
using Privara.Android.Entity;

namespace Privara.Sdk
{
    static class FreeTextMapper
    {
        public static IFreeText Map(IFreeTextEntity model)
        {
            // A null entity maps to null, so AccountMapper can pass a missing free-text block
            // straight through.
            if (model == null)
            {
                return null;
            }
            return new FreeTextModel
            {
                Int1 = model.Int1,
                Int2 = model.Int2,
                Text1 = model.Text1,
                Text2 = model.Text2,
                Text3 = model.Text3,
                Text4 = model.Text4,
                Text5 = model.Text5,
                Text6 = model.Text6,
                Text7 = model.Text7,
                Text8 = model.Text8
            };
        }
    }
}
