using System;

namespace IxmeVex.NetViewSrv
{
    /// <summary>Component name under which a .NET view server is registered.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ViewSrvComponentAttribute : Attribute
    {
        private string _strName;
        public ViewSrvComponentAttribute(string strName) { _strName = strName; }
        public string Name { get { return _strName; } }
    }

    /// <summary>Title of a .NET view server (frame and menu text).</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ViewSrvTitleAttribute : Attribute
    {
        private string _strTitle;
        public ViewSrvTitleAttribute(string strTitle) { _strTitle = strTitle; }
        public string Title { get { return _strTitle; } }
    }

    /// <summary>CLSID of the core object a .NET view server is opened for.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ViewServerParentAttribute : Attribute
    {
        private string _strParentGuid;
        public ViewServerParentAttribute(string strParentGuid) { _strParentGuid = strParentGuid; }
        public string ParentGuid { get { return _strParentGuid; } }
    }

    /// <summary>Whether the core may open more than one instance of a .NET view server.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ViewSrvMultiInstanceAttribute : Attribute
    {
        private bool _bMultiInstance;
        public ViewSrvMultiInstanceAttribute(bool bMultiInstance) { _bMultiInstance = bMultiInstance; }
        public bool MultiInstance { get { return _bMultiInstance; } }
    }
}
