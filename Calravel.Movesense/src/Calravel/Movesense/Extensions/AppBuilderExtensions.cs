/*
 * Registers the firmware, MDS and Movesense services as singletons on a MAUI app builder, so each
 * container creates one instance of each and shares it with every consumer.
 */
using Calravel.FirmwareDistribution.Abstractions;
using Calravel.FirmwareDistribution.Services;
using Calravel.Mds.Abstractions;
using Calravel.Mds.Services;
using Calravel.Movesense.Abstractions;
using Calravel.Movesense.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Hosting;

namespace Calravel.Movesense.Extensions;

public static class AppBuilderExtensions
{
	public static MauiAppBuilder UseCalravelMovesense(this MauiAppBuilder builder)
	{
		builder.Services.AddSingleton<IFirmwareService, FirmwareService>();
		builder.Services.AddSingleton<IMdsService, MdsService>();
		builder.Services.AddSingleton<IMovesenseService, MovesenseService>();

		// Returns the same builder so the call can be chained with other setup calls.
		return builder;
	}
}
