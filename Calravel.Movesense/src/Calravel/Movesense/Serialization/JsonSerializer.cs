using Newtonsoft.Json;

namespace Calravel.Movesense.Serialization;

/// <summary>
/// The envelopes that the models wrap their request bodies in.
/// </summary>
internal static class JsonSerializer
{
	/// <summary>
	/// Serializes as <c>{"Config": value}</c>.
	/// </summary>
	internal sealed class Request<T>
	{
		[JsonProperty("Config")]
		public T Config { get; }

		public Request(T config)
		{
			Config = config;
		}
	}

	/// <summary>
	/// Serializes as <c>{"Data": value}</c>.
	/// </summary>
	internal sealed class Body<T>
	{
		[JsonProperty("Data")]
		public T Data { get; }

		public Body(T data)
		{
			Data = data;
		}
	}

	/// <summary>
	/// Serializes as <c>{"EntryArray": value}</c>.
	/// </summary>
	internal sealed class Entries<T>
	{
		[JsonProperty("EntryArray")]
		public T EntryArray { get; }

		public Entries(T entryArray)
		{
			EntryArray = entryArray;
		}
	}

	/// <summary>
	/// Serializes as <c>{"GRange": value}</c>.
	/// </summary>
	internal sealed class AdditionalContent<T>
	{
		[JsonProperty("GRange")]
		public T GRange { get; }

		public AdditionalContent(T gRange)
		{
			GRange = gRange;
		}
	}
}
