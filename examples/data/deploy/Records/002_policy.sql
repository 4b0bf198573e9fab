insert into policy (id, number, lpu_id) values (10, 'DMS-0010', 1);
insert into policy (id, number, lpu_id, amount) values (11, 'DMS-0011', 2, 1500.50);
--pgsql:go
insert into schet (id, lpu_id, total, created) values (100, 1, 2500, '2026-12-01');
