// Sustituto de Aliquo.Core (librería del fabricante que ningún registro sirve): errores de negocio.
using System;
using System.Runtime.Serialization;

namespace Aliquo.Core.Exceptions
{
    [DataContract]
    public class HandledFault
    {
        [DataMember] public string Message { get; set; }
    }

    public class HandledException : Exception
    {
        public HandledException(HandledFault fault) : base(fault?.Message) { }
    }
}
