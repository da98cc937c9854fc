/*
 * Shows a notice on the debug layer whose OK button closes it; every close then calls the optional
 * onExit with this dialog and false.
 */
using System;
using Lime;

namespace Match
{
    public class ComingSoon : Dialog
    {
        private Action<Dialog, bool> onExit;

        public ComingSoon(Action<Dialog, bool> onExit = null) : base("Shell/ComingSoon", layer: Layer.Debug)
        {
            Root.Button("BtnOk").Clicked = Close;
            this.onExit = onExit;
        }

        public override void Close()
        {
            base.Close();
            onExit?.Invoke(this, false);
        }
    }
}
