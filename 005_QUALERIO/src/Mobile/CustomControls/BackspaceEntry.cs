using System;
using Xamarin.Forms;

namespace QUALERIO.Mobile.CustomControls
{
    /// <summary>
    /// Entry for capturing backspaces
    /// </summary>
    public class BackspaceEntry : Entry 
    {

        /// <summary>
        /// Raised only when OnBackspacePressed is called; nothing in this class detects a key press
        /// itself.
        /// </summary>
        public event BackspaceEventHandler OnBackspace;

        public delegate void BackspaceEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Public method to trigger the backspace event
        /// </summary>
        public void OnBackspacePressed()
        {
            // Fire the backspace event
            OnBackspace?.Invoke(this, new EventArgs());
        }
    }
}
