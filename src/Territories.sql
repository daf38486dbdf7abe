drop view if exists territories;
drop table if exists territory, region;
create table region (regionid integer primary key, regiondescription varchar(50) not null);
create table territory (territoryid varchar(20) primary key, territorydescription varchar(50) not null, regionid integer not null references region);
create view territories as
	select t.*, r.regiondescription as region from territory t join region r using (regionid);
insert into region values (1, 'Eastern'), (2, 'Western'), (3, 'Northern'), (4, 'Southern');
insert into territory values ('01581', 'Westboro', 1), ('02116', 'Boston', 1), ('30346', 'Atlanta', 4),
	('60601', 'Chicago', 3), ('85014', 'Phoenix', 2), ('98052', 'Redmond', 2);
