// Names under which the warranty program page and the referral attach form of 006_App (helper z5) reach
// the vendor stand-ins (PLAN.md, Names).
global using NotificationHelper = GEst.UI.NotificationHelper;
global using SelectionDialog = GEst.UI.SelectionDialog;
