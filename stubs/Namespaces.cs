// Stand-in for the program maker's graph, custom-control and table-list libraries, which cannot be
// had. Nothing of them is used; Session.cs only names their namespaces. A namespace without a type
// does not reach a referencing assembly, so each holds one empty internal class.
namespace MITEZA_GRAPH_CONTROL_001 { internal class Namespace { } }
namespace MITEZA_CUSTOM_CONTROLS_001 { internal class Namespace { } }
namespace MITEZA_TABLE_LIST_CONTROL_001 { internal class Namespace { } }
