/*
 * Exception type that carries only a message, for protocol errors.
 */
using System;

namespace GarvaFen
{
  public class ProtocolException:Exception
  {
    public ProtocolException(string _msg) : base(_msg)
    { }
  }
}
