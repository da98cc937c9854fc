namespace Match {
    public partial class Resource {
        
        public partial class Style {
            static Style() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Style() {
            }
        }

        public class Xml {
            public const int belvedere_attachment_storage = 2131099648;
            
            public const int syravo_attachment_storage = 2131099649;
            
            static Xml() {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Xml() {
            }
        }
    }
}
