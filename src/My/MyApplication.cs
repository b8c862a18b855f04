/*
 * Declares an empty application class deriving from the Visual Basic ApplicationBase, hidden from
 * editor browsing; its constructor adds nothing to the base.
 */
namespace udpdata.My
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.ApplicationBase
    {

        /// <summary>
        /// DebuggerHidden keeps the debugger from stepping into this empty constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public MyApplication()
        {
        }
    }
}
