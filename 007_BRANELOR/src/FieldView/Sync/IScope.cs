// The scope DiContainer.NewScope and the app's FVContainer.NewScope hand out: Autofac's own
// lifetime scope, so their casts of BeginLifetimeScope() hold.
global using IScope = Autofac.ILifetimeScope;
