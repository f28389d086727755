/*
 * Holds a mutable list of cards behind the ILogin interface.
 */
using System.Collections.Generic;

namespace Privara.Sdk
{
    public class LoginModel : ILogin
    {
        public IList<ICard> Cards { get; set; }
    }
}
