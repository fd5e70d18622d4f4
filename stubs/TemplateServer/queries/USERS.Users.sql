-- Stand-in predefined query served by stubs/TemplateServer: the logins of the users.
SELECT Login FROM Users
