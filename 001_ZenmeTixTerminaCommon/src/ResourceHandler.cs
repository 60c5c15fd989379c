/*
 * Looks up text in two resource tables held in the assembly of a given type, one named Strings and
 * one named Messages, both under a namespace passed in. The constructor binds both tables, and the
 * string and message getters read from them, optionally filling placeholders through
 * String.Format. A missing or empty entry raises an exception.
 */
using System;
using System.Resources;
using System.Windows.Forms;

namespace ZenmeTix.Termina.Common
{

	public class ResourceHandler
	{
		private ResourceManager rmStrings;
		private ResourceManager rmMessages;


		public ResourceHandler(System.Type callingType,string resourceNamespace)
		{
			this.GetResourceManager(callingType, resourceNamespace);
		}

		public void GetResourceManager(System.Type callingType, string resourceNamespace)
		{
			System.Reflection.Assembly assembly = callingType.Assembly;
			// For namespace A.B the base names become A.B.Strings and A.B.Messages.
			rmStrings = new ResourceManager(resourceNamespace + ".Strings", assembly);
			rmMessages = new ResourceManager(resourceNamespace + ".Messages", assembly);
		}

		public string GetString(string resourceName)
		{
			string s;

			s = rmStrings.GetString(resourceName);

			// An empty entry is treated the same as a missing one.
			if ( s != null && String.Compare(s, "") != 0 )
				return s;
			else
				throw new Exception(String.Format("Resource '{0} not found", resourceName));
		}
	
		public string GetString(string resourceName, params object[] args)
		{
			string s;

			s = rmStrings.GetString(resourceName);

			if ( s != null && String.Compare(s, "") != 0 )
				return String.Format(s, args);
			else
				throw new Exception(String.Format("Resource '{0} not found", resourceName));
		}

		public string GetMessage(string resourceName)
		{
			string s;

			s = rmMessages.GetString(resourceName);

			if ( s != null && String.Compare(s, "") != 0 )
				return s;
			else
				throw new Exception(String.Format("Resource '{0} not found", resourceName));
		}
		public string GetMessage(string resourceName, params object[] args)
		{
			string s;

			s = rmMessages.GetString(resourceName);

			if ( s != null && String.Compare(s, "") != 0 )
				return String.Format(s, args);
			else
				throw new Exception(String.Format("Resource '{0} not found", resourceName));
		}
	}
}
