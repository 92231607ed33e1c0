/*
 * The launcher settings, which the infrastructure layer registers as their own class.
 */
namespace Launcher.Settings
{
    public class LauncherSettings { }
}
