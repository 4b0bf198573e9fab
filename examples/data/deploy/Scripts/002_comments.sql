comment on table lpu is 'Clinics under contract';
--pgsql:go
comment on table schet is 'Invoices of the clinics';
--pgsql:go
