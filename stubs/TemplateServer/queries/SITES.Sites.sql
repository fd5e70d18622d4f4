-- Stand-in predefined query served by stubs/TemplateServer: the names of the sites.
SELECT Name FROM Sites
