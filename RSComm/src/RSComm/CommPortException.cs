/*
 * An ApplicationException built from a given description, or wrapping another exception under one
 * fixed message.
 */
using System;

namespace RSComm{
    public class CommPortException : ApplicationException
    {

        public CommPortException(string desc) :
		  base(desc)
        {
        }
    
	  public CommPortException(Exception e) :
		base("Receive Thread Exception", e)
	  {
	  }
    }
}
