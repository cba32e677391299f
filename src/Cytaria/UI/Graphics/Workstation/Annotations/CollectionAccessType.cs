using System;

namespace Cytaria.UI.Graphics.Workstation.Annotations
{
  /// <summary>
  /// Specifies the type of access a method has for a collection passed as one of it's parameters
  /// </summary>
  [Flags]
  public enum CollectionAccessType
  {
    /// <summary>
    /// Method does not use or modify content of the collection.
    /// </summary>
    None = 0,

    /// <summary>Indicates that the method is using the content, e.g. enumerates it. Method does not modify it's content.</summary>
    Read = 1,

    /// <summary>
    /// Indicates that collection has items added, removed or replaced. E.g LIST.Clear, DICTIONARY.Add, STACK.Pop. Method does not read collection content.
    /// </summary>
    ModifyExistingContent = 2,
    
    /// <summary>
    /// Method may change collection content
    /// </summary>
    UpdatedContent = ModifyExistingContent | 4
  }
}
