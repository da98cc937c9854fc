/*
 * A window widget that can replace its computed viewport with a fixed rectangle while letterboxing
 * is switched on.
 */
using Lime;

namespace Match
{
    public class LetterboxingWindowWidget : WindowWidget
    {
        public LetterboxingWindowWidget(IWindow window) : base(window)
        {
        }

        public WindowRect CustomViewport { get; set; }
        public bool IsLetterboxing { get; set; }
        protected override void Render(RenderObjectList renderObjects)
        {
            // The viewport is set before the list renders, so every object in this pass draws
            // inside it.
            RendererWrapper.Current.Viewport = new Viewport(IsLetterboxing ? CustomViewport : GetViewport());
            renderObjects.Render();
        }
    }
}
