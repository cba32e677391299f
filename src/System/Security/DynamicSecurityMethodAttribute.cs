using System;

// ReSharper disable once CheckNamespace
namespace System.Security
{
    /// <summary>
    /// 어셈블리 링크 제외. 
    /// ReactiveUI에서 Dynamic Generator의 이슈 때문에 적용함.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
    sealed class DynamicSecurityMethodAttribute : Attribute
    {
    }
}
