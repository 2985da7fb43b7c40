// Stand-in for MAUI's Android embedding (Microsoft.Maui.Embedding, net10.0-android only): UseMauiEmbedding<TApp>
// registers TApp as the builder's MAUI application, as UseMauiApp does.
using Microsoft.Maui.Controls.Hosting;
using Microsoft.Maui.Hosting;

namespace Microsoft.Maui.Embedding
{
	public static class MauiEmbeddingExtensions
	{
		public static MauiAppBuilder UseMauiEmbedding<TApp> (this MauiAppBuilder builder) where TApp : class, IApplication
		{
			return builder.UseMauiApp<TApp> ();
		}
	}
}
