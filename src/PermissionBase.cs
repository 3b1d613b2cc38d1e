/*
 * Base permission entity that adds only a Name field to the owner fields it inherits. Its identity
 * type TIdentity must derive from IdentityBase and is bound to the manifest's "Identity" entity.
 */
using DotNetDevOps.Extensions.EAVFramework;
using DotNetDevOps.Extensions.EAVFramework.Shared;
using System;
using System.Runtime.Serialization;

namespace EAVFW.Extensions.SecurityModel
{

 
    [Serializable]
    [BaseEntity()]

    [GenericTypeArgument(ArgumentName = "TIdentity", ManifestKey = "Identity")]
    public class PermissionBase<TIdentity> : BaseOwnerEntity<TIdentity> where TIdentity : IdentityBase
    {


        /// <summary>
        /// One "name" key is set for data contract, Newtonsoft and System.Text.Json, so all three
        /// serializers read and write the same field.
        /// </summary>
        [DataMember(Name = "name")]
        [Newtonsoft.Json.JsonProperty("name")]
        [System.Text.Json.Serialization.JsonPropertyName("name")]
        [PrimaryField()]
        public string Name { get; set; }

    }
}
