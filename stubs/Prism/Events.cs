// Stand-in for the Prism library (not the real one): the event aggregator that view models are handed.
namespace Prism.Events;

public interface IEventAggregator
{
}
