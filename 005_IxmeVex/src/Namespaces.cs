// Namespaces that files of this assembly name in their using lines; no type of them is used.
namespace IxmeVex.Framework.Windows.Forms.Resources { }
namespace IxmeVex.Framework.Windows.Forms.Delegates { }
namespace IxmeVex.Framework.Windows.Forms.UDEDockedControls { }
namespace IxmeVex.Framework.Windows.Forms.Docking { }
namespace IxmeVex.Framework.Windows.Forms.Menus { }
namespace IxmeVex.Framework.Windows.Forms.Controls.PropertyGrid { }
namespace IxmeVex.Framework.Windows.Forms.Controls.Generic { }
namespace IxmeVex.Framework.Windows.Forms.Controls.Debugging { }
namespace IxmeVex.NetMath { }
namespace IxmeVex.VSEmbeddedControl { }
namespace IxmeVex.Helpers.Xml.Serialization { }
namespace UDENetCOMLib.UDELib.Serialization { }
namespace UdeBaseLib { }
// Named in the using lines of the main window (006).
namespace IxmeVex.Framework.Common.Constants { }
namespace IxmeVex.Framework.Common.UDEObjects { }
