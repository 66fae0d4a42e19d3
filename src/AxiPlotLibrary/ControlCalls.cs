using System;
using System.Drawing;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;

namespace AxiPlotLibrary
{
    /// <summary>
    /// Calls Control's own implementation of the members that Mono's AxHost overrides to throw
    /// (it hosts no ActiveX control): the wrappers' overrides of those members go past AxHost to
    /// Control with these, so that a wrapper gets a window, shows, hides and paints like any
    /// control. Each call is a small method that calls Control's method without virtual dispatch,
    /// which C# (base.base) cannot write.
    /// </summary>
    internal static class ControlCalls
    {
        internal delegate void MessageCall(Control control, ref Message m);
        internal delegate bool MessageQuery(Control control, ref Message m);

        internal static readonly Action<Control> CreateHandle = Make<Action<Control>>("CreateHandle");
        internal static readonly Action<Control, EventArgs> OnHandleCreated = Make<Action<Control, EventArgs>>("OnHandleCreated", typeof(EventArgs));
        internal static readonly Action<Control, EventArgs> OnLostFocus = Make<Action<Control, EventArgs>>("OnLostFocus", typeof(EventArgs));
        internal static readonly Action<Control, bool> SetVisibleCore = Make<Action<Control, bool>>("SetVisibleCore", typeof(bool));
        internal static readonly MessageCall WndProc = Make<MessageCall>("WndProc", typeof(Message).MakeByRefType());
        internal static readonly MessageQuery PreProcessMessage = Make<MessageQuery>("PreProcessMessage", typeof(Message).MakeByRefType());
        internal static readonly Func<Control, char, bool> IsInputChar = Make<Func<Control, char, bool>>("IsInputChar", typeof(char));
        internal static readonly Func<Control, char, bool> ProcessMnemonic = Make<Func<Control, char, bool>>("ProcessMnemonic", typeof(char));
        internal static readonly Func<Control, Rectangle, SizeF, BoundsSpecified, Rectangle> GetScaledBounds =
            Make<Func<Control, Rectangle, SizeF, BoundsSpecified, Rectangle>>("GetScaledBounds", typeof(Rectangle), typeof(SizeF), typeof(BoundsSpecified));

        /// <summary>
        /// A delegate of type T that calls Control's method of that name (taking the given
        /// parameter types) on the control passed first.
        /// </summary>
        private static T Make<T>(string name, params Type[] parameters) where T : class
        {
            MethodInfo method = typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, parameters, null);
            Type[] arguments = new Type[parameters.Length + 1];
            arguments[0] = typeof(Control);
            parameters.CopyTo(arguments, 1);
            DynamicMethod call = new DynamicMethod("Control" + name, method.ReturnType, arguments, typeof(Control), true);
            ILGenerator il = call.GetILGenerator();
            for (int i = 0; i < arguments.Length; i++)
            {
                il.Emit(OpCodes.Ldarg, i);
            }
            il.Emit(OpCodes.Call, method);
            il.Emit(OpCodes.Ret);
            return call.CreateDelegate(typeof(T)) as T;
        }
    }
}
