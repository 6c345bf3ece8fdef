// Stand-in for Android's runtime (Mono.Android), which can't run here.
using System;

namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		// The ids in Resource.designer.cs are already final here.
		public static void UpdateIdValues()
		{
		}
	}
}

namespace Java.Interop
{
	// Names the method that a layout's android:onClick calls.
	[AttributeUsage(AttributeTargets.Method)]
	public class ExportAttribute : Attribute
	{
		public ExportAttribute(string name)
		{
			Name = name;
		}

		public string Name { get; }
	}
}
