// Code outside namespace SLGGame (SLGBattle, the global namespace) names the config tables as
// RefData.X; this alias points that name at SLGGame.RefData. Inside namespace SLGGame the name
// already reaches SLGGame.RefData.
global using RefData = SLGGame.RefData;
