// SKELETON (issue 6): replace with the licence key library stand-in
namespace LomaCons.InstallKey.ClientSide
{
    public static class SkeletonPlaceholder { }
}
