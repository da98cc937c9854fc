/*
 * A frame that can skip its own update and be hidden from rendering. A Dispose that arrives while
 * its Update is running is held back until that Update ends.
 */
using Lime;
using Yuzu;



namespace Match {
    [YuzuAllowReadingFromAncestor]
    public class DialogFrame : Frame {
        private bool isUpdating;
        private bool isDisposed;
        private bool shouldDisposeAfterUpdate;

        private bool hidden;
        public bool Hidden {
            get {
                return hidden;
            }
            set {
                // Only a real change swaps the builder; a null builder stops the frame from
                // rendering.
                if (hidden != value) {
                    hidden = value;
                    RenderChainBuilder = value ? null : DefaultRenderChainBuilder.Instance;
                }
            }
        }

        public DialogFrame() { }

        public DialogFrame(string path) : base(path) { }

        /// <summary>
        /// When true, the base update is skipped, but a pending dispose is still carried out.
        /// </summary>
        public bool IsSkipUpdate { get; set; }

        public override void Update(float delta) {
            if (!isDisposed) {
                if (!IsSkipUpdate) {
                    isUpdating = true;
                    base.Update(delta);
                    isUpdating = false;
                }
                if (shouldDisposeAfterUpdate) {
                    Dispose();
                }
            }
        }

        public override void Dispose() {
            if (!isDisposed) {
                // Disposing inside Update is flagged and then done at the end of Update, so the
                // base update never runs on a disposed frame.
                if (isUpdating) {
                    shouldDisposeAfterUpdate = true;
                } else {
                    base.Dispose();
                    isDisposed = true;
                }
            }
        }
    }
}
