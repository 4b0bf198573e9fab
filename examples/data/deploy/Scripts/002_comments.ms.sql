exec sp_addextendedproperty 'MS_Description', 'Clinics under contract', 'user', 'dbo', 'table', 'lpu'
go
