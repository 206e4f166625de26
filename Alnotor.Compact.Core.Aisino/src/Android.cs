// AisinoMobileComputer.cs imports Alnotor.Compact.Core.Android. The namespace is declared here
// only, inside this assembly: declared in a shared assembly, it would hide the real Android
// namespace from the code of every Alnotor.Compact.Core.* namespace, which resolves "Android."
// against its enclosing namespaces first.
namespace Alnotor.Compact.Core.Android
{
}
