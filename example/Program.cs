// A plug-in's view of a document's events. On Windows the runtime binds them to the native
// document; here stubs/ComHost stands in for the document's event source and that binding.
using System;
using ComHost;
using Torlavo;

var document = new StandInControl(typeof(IDocumentEvents));
var events = document.Events<IDocumentEvents_Event>();
events.OnActivate += deactivated => Console.WriteLine("OnActivate heard");
events.OnClose += () => Console.WriteLine("OnClose heard");

document.Raise("OnActivate", new object[] { null });
document.Raise("OnClose");

((IDisposable)events).Dispose();
Console.WriteLine($"sinks left: {document.Sinks}");
