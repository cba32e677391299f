using System;

namespace Cytaria.UI.Graphics.Workstation.Annotations
{
  /// <summary>
  /// Specify what is considered used implicitly when marked 
  /// with <see cref="MeansImplicitUseAttribute"/>
  /// or <see cref="UsedImplicitlyAttribute"/>.
  /// </summary>
  [Flags]
  public enum ImplicitUseKindFlags
  {
    /// <summary>Only entity marked with attribute considered used.</summary>
    Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
    /// <summary>Indicates implicit access to the target via any kind of symbol reference (accessor, super accessor, property initializer, index initializer, etc.).</summary>
    Access = 1,
    /// <summary>Indicates implicit assignment to a target.</summary>
    Assign = 2,
    /// <summary>
    /// Indicates implicit instantiation of a type with fixed constructor signature. E.g.constructor accepts specific object as a parameter.
    /// Does NOT include implicit instantiation of object through dependency injection, reflection or specified constructor signature.
    /// </summary>
    InstantiatedWithFixedConstructorSignature = 4,
    /// <summary>Indicates implicit instantiation of a type.</summary>
    InstantiatedNoFixedConstructorSignature = 8,
  }
}
