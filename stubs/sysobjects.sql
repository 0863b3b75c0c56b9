-- Stand-in for SQL Server's catalog view sysobjects, on SQLite: the user tables, each of type 'U'.
create view sysobjects as
select name, 'U' as type from sqlite_master
where type = 'table' and name not like 'sqlite_%';
