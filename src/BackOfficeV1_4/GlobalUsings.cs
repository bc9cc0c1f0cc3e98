// Namespaces that every file of the program sees without its own using line.
global using BackOfficeV1_4.Helper_Classes;
// The program's InvView is the plain row that its SQL queries fill, not the model's entity of the same name.
global using InvView = BackOfficeV1_4.Helper_Classes.InvView;
