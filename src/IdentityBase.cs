/*
 * Base identity entity registered under the entity key "Identity", whose owner type argument is
 * IdentityBase itself.
 */
using DotNetDevOps.Extensions.EAVFramework;
using DotNetDevOps.Extensions.EAVFramework.Shared;
using System;

namespace EAVFW.Extensions.SecurityModel
{
    [Serializable]
    [BaseEntity(EntityKey = "Identity")]

    public class IdentityBase : BaseOwnerEntity<IdentityBase>
    {


 
    }
}
