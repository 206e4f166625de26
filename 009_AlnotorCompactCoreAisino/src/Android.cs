// AisinoMobileComputer.cs imports Alnotor.Compact.Core.Android. The namespace is declared here
// only, inside this assembly: elsewhere it would hide the real Android namespace from the code of
// every Alnotor.Compact.Core.* namespace (DESIGN.md, known tangles).
namespace Alnotor.Compact.Core.Android
{
}
