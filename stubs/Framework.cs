// Stand-in for the host framework that loads these entities. The host is not rebuilt: this file
// holds only the types that src/ derives from or is marked with, none with behaviour of its own.
using System;

namespace DotNetDevOps.Extensions.EAVFramework
{
    [Serializable]
    public class BaseOwnerEntity<TIdentity>
    {
    }
}

namespace DotNetDevOps.Extensions.EAVFramework.Shared
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BaseEntityAttribute : Attribute
    {
        public string EntityKey { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class GenericTypeArgumentAttribute : Attribute
    {
        public string ArgumentName { get; set; }

        public string ManifestKey { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryFieldAttribute : Attribute
    {
    }
}
