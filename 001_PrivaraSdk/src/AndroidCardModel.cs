/*
 * Java-backed card identity passed to the Android library, built by CardMapper from an ICard.
 */
using Java.Lang;
using Object = Java.Lang.Object;

namespace Privara.Sdk
{
    class AndroidCardModel : Object, global::Privara.Android.Entity.ICardEntity
    {
        public string CompanyId { get; set; }
        public string ExternalAccountId { get; set; }
        /// <summary>
        /// Receives ICard.MdesId under this name.
        /// </summary>
        public string MDESConfigId { get; set; }
        public string Processor { get; set; }
    }
}
