/*
 * Derives a response-data type from a base class in another namespace, adding a parameterless
 * constructor and three internal static members, with a bootstrap call made from its static
 * constructor.
 */
using System.Runtime.CompilerServices;

namespace TELROFEN.Communication
{
    public class ResponseDataTDS : MITEZA_DEVICE_COMMUNICATION_001.Communication.ResponseData
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResponseDataTDS()
            : base()
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsAvailable() { return true; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ResponseDataTDS GetInstance() { return null; }
        /// <summary>
        /// The runtime runs this once, before the first instance is created or any static member is
        /// used, so the bootstrap call precedes every other member here.
        /// </summary>
        static ResponseDataTDS() { RuntimeSupport.Bootstrap.Initialize(); }
    }
}
