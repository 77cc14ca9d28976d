/*
 * Creates the plugin and calls its non-public instance Awake method through reflection.
 */
#:project src
using System.Reflection;
using Evrevio.Beretta1301;

typeof(Beretta1301Plugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(new Beretta1301Plugin(), null);
