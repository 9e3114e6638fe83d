// SKELETON (issue 7): replace
namespace TTSAPP
{
    public class InterceptMouse
    {
        public delegate void MouseUpHandler();
        public static event MouseUpHandler OnMouseUp;
        public void Hook() { }
        public void UnHook() { }
        public void ReHook() { }
    }
}
