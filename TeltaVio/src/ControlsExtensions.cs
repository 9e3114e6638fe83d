using System.Windows.Forms;

namespace TeltaVio
{
    /// <summary>
    /// Расширения для элементов управления 
    /// </summary>
    public static class ControlsExtensions
    {
        /// <summary>
        /// Переключает состояние Enable у всех дочерейних элементов управления
        /// </summary>
        /// <param name="enabled"></param>
        public static void SetEnabledWithChilds(this Control.ControlCollection controls, bool enabled)
        {
            // Only direct children are switched; nested controls inside containers follow through
            // their parent's Enabled state.
            for (int i = 0; i < controls.Count; i++)
                controls[i].Enabled = enabled;
        }
    }
}
