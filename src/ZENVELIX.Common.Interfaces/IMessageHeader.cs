namespace ZENVELIX.Common.Interfaces;

/// <summary>A message published on the bus, with its header.</summary>
public interface IMessageHeader
{
}
