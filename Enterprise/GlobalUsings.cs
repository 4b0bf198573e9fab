// Namespace aliases for vendor types named under several namespaces (PLAN.md, Names).
