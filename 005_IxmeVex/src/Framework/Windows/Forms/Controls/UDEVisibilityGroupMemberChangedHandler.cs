/*
 * Sender-plus-arguments delegate type that carries VisibilityGroupMemberChangedArgs.
 */
using System.Windows.Forms;
namespace IxmeVex.Framework.Windows.Forms.Controls
{
    public delegate void UDEVisibilityGroupMemberChangedHandler(object sender, VisibilityGroupMemberChangedArgs e);
}
