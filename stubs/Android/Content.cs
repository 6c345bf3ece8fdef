// Stand-in for Android's runtime (Mono.Android), which can't run here: a Context finds the app's
// resources through its R class (Resource) and the Resources folder shipped beside its assembly.
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Android.Content
{
	public class Context
	{
		internal string ResourcePath(params string[] parts) =>
			Path.Combine(new[] { Path.GetDirectoryName(GetType().Assembly.Location), "Resources" }.Concat(parts).ToArray());

		FieldInfo[] Entries(string type) =>
			GetType().Assembly.GetTypes().First(t => t.Name == "Resource" && t.DeclaringType == null).GetNestedType(type).GetFields();

		internal string NameOf(string type, int id) =>
			Entries(type).FirstOrDefault(f => f.IsLiteral && (int)f.GetRawConstantValue() == id)?.Name
				?? throw new InvalidOperationException("Resources$NotFoundException: no " + type + " resource #0x" + id.ToString("x"));

		internal int IdOf(string type, string name) =>
			(int)(Entries(type).FirstOrDefault(f => f.Name == name)?.GetRawConstantValue()
				?? throw new InvalidOperationException("Resources$NotFoundException: no " + type + " resource " + name));

		// "@drawable/icon" must name an existing drawable file.
		internal string Drawable(string reference)
		{
			var name = reference.Substring(reference.IndexOf('/') + 1);
			if (!File.Exists(ResourcePath("drawable", name + ".png")))
				throw new InvalidOperationException("Resources$NotFoundException: drawable " + name);
			return name;
		}
	}
}
