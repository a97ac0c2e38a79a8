/*
 * Contract for a level that exposes its actors as a dictionary keyed by serialize Guid. It offers
 * lookup, a membership test, insertion and a callback run for each actor.
 */
using Undying.Actor;
using System;
using System.Collections.Generic;

namespace Undying.World
{
    public interface ILevel
    {
        string                        GetLevelId();
        IActor                        GetActor(Guid serializeId);
        bool                          HasActor(Guid serializeId);
        void                          AddActor(IActor actor);
        Dictionary<Guid, IActor>      Actors { get; }
        void                          ForEach(Action<IActor> foreachFunc);
    }
}
