/*
 * Holds one shared BridgeClass instance, reached through its IBridgeClass interface.
 */
using AC_BridgeLayer;

class StaticBridgeClass
{
   /// <summary>
   /// Set once before first use, but any code can reassign it.
   /// </summary>
   public static IBridgeClass g_BridgeClass = new BridgeClass();
}
