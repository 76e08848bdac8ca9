using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("MixinSample.Tests")]
