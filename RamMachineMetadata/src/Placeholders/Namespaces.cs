// Parts of the program import these namespaces but use nothing from them. A namespace exists for
// another assembly only when it holds a type, so each holds one internal type, with a name that
// none of the importing files uses.

namespace RamMachine.Engine.Program
{
	internal static class EngineProgramNamespace
	{
	}
}

namespace Common.Classes
{
	internal static class CommonClassesNamespace
	{
	}
}

namespace RamMachine.Metadata.RAMElements.Commands
{
	internal static class RAMElementsCommandsNamespace
	{
	}
}

namespace RamMachine.Metadata.RAMElements.Options
{
	internal static class RAMElementsOptionsNamespace
	{
	}
}

namespace RamMachine.Metadata.RAMElements.ErrorList
{
	internal static class RAMElementsErrorListNamespace
	{
	}
}

namespace RamMachine.Structures.Graphics
{
	internal static class StructuresGraphicsNamespace
	{
	}
}

namespace RamMachine.Structures.GeometricObjects
{
	internal static class StructuresGeometricObjectsNamespace
	{
	}
}
