// Stand-in namespace anchors: namespaces of Mono.Android, Plugin.CurrentActivity and Syncfusion that
// the app imports but takes nothing from. One empty type each, so the imports resolve.

namespace Android.Graphics.Drawables { public class Drawable : Java.Lang.Object { } }

namespace Android.Icu.Text { public class SimpleDateFormat : Java.Lang.Object { } }

namespace Android.Icu.Util { public class Calendar : Java.Lang.Object { } }

namespace Android.Provider { public sealed class Settings : Java.Lang.Object { } }

namespace Android.Text.Method { public class LinkMovementMethod : Java.Lang.Object { } }

namespace Android.Text.Style { public class StyleSpan : Java.Lang.Object { } }

namespace Android.Transitions { public class Transition : Java.Lang.Object { } }

namespace Android.Webkit { public class WebView : Java.Lang.Object { } }

namespace Javax.Security.Auth { public interface IDestroyable : Android.Runtime.IJavaObject { } }

namespace Plugin.CurrentActivity { public interface ICurrentActivity { } }

namespace Syncfusion.Linq { public class NamespaceAnchor { } }

namespace Syncfusion.Compression.Zip { public class ZipArchive { } }

namespace Syncfusion.SfBusyIndicator.Android { public class NamespaceAnchor { } }
